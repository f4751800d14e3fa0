/*
 * Serializable pair of a packet count and a total size, both zero by default; the values are
 * stored as given without any checks.
 */
using System;

[Serializable]
public class DataInfo
{
	private long _packetCount = 0;
	private long _completeSize = 0;

	public DataInfo()
	{
	}
	public DataInfo(long packetCount, long completeSize)
	{
		_packetCount = packetCount;
		_completeSize = completeSize;
	}
	public long CompleteSize
	{
		get
		{
			return _completeSize;
		}
		set
		{
			_completeSize = value;
		}
	}
	public long PacketCount
	{
		get
		{
			return _packetCount;
		}
		set
		{
			_packetCount = value;
		}
	}
}
