/*
 * Serializable numbered chunk of bytes whose stored length is kept in step with its data.
 */
using System;

[Serializable]
public class Packet
{
	private byte[] _data = null;
	private long _packetNumber = 0;
	private long _packetLength = 0;

	public Packet()
	{
	}
	public Packet(byte[] data, long packetNumber)
	{
		Data		= data;
		_packetNumber	= packetNumber;
	}	
	public byte[] Data
	{
		// Setting Data recomputes PacketLength, so 512 bytes gives 512 and null gives 0.
		set
		{
			_data = value;
			if (_data != null)
				_packetLength = _data.Length;
			else
				_packetLength = 0;
		}
		get
		{
			return _data;
		}
	}
	public long PacketNumber
	{
		set
		{
			_packetNumber = value;
		}
		get
		{
			return _packetNumber;
		}
	}
	public long PacketLength
	{
		get
		{
			return _packetLength;
		}
	}
}
