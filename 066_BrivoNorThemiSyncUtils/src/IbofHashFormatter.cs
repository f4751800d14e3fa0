/*
 * Turns a business object or a DataRow into a deterministic byte sequence that IbofHashGenerator
 * hashes for synchronization. Serialize(AbstractBusinessObject) walks the type metadata chain and
 * writes only the properties flagged for sync hashing. Serialize(DataRow) writes every column in
 * ItemArray order. Both routes pass each value to writeToMemoryStream, which writes a null marker
 * or a per-type binary encoding with the help methods. The output has no field names or type tags,
 * so equal hashes depend on the same fields arriving in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using BrivoNor.Businessobjects;
using System.Data;

namespace BrivoNor.ThemiSync.Utils
{
    /// <summary>
    /// This class is used to custom-serialize an object which is used for the synchronization mechanism
    /// We need a unique serialization representation of one and the same object, so the binaryformatter
    /// is not sufficient for our needs.
    /// </summary>
    public class IbofHashFormatter
    {
        /// <summary>
        /// Serializes the given ibo
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] Serialize(AbstractBusinessObject obj)
        {
            // The null check comes before the DAC lookup, because obj.GetType() would fail on
            // null.
            if (obj == null)
            {
                throw new NotSupportedException("Null is not supported");
            }

            MemoryStream ms = new MemoryStream();
            IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(obj.GetType());
            // The walk starts at LastTypeSpecificMetaData and follows Parent until it reaches
            // null, so the metadata order sets the byte order and therefore the hash.
            for (TypeSpecificMetaData data = dac.BusinessObjectMetaData.LastTypeSpecificMetaData; data != null; data = data.Parent)
            {
                foreach (PropertyMetaData pmd in data.Properties)
                {
                    if (pmd.IsUsedForSyncHashGeneration)
                    {
                        // Values are read by property name, so each name in the metadata must be
                        // readable through GetPropertyValue.
                        object value = obj.GetPropertyValue(pmd.Name);
                        System.Type ftype = pmd.Type;
                        // A copy of pmd.Type is passed by ref, so unwrapping a Nullable type
                        // inside the writer does not touch the metadata.
                        writeToMemoryStream(ms, ref ftype, value);
                    }
                }
            }
            return ms.ToArray();
        }

        public static byte[] Serialize(DataRow dataRow)
        {
            if (dataRow == null)
            {
                throw new NotSupportedException("Null is not supported");
            }

            MemoryStream ms = new MemoryStream();
            
            // Unlike the object overload, every column takes part, and the type comes from the
            // runtime value rather than from metadata.
            foreach (object value in dataRow.ItemArray)
            {
                // A database null arrives as DBNull.Value, so ftype becomes DBNull and the writer
                // emits the 255 marker.
                System.Type ftype = value.GetType();
                writeToMemoryStream(ms, ref ftype, value);
            }
            return ms.ToArray();
        }


        /// <summary>
        /// Serializes the given value into the target memorystream
        /// </summary>
        /// <param name="ms"></param>
        /// <param name="ftype"></param>
        /// <param name="value"></param>
        private static void writeToMemoryStream(MemoryStream ms, ref System.Type ftype, object value)
        {
            byte[] bytes = null;

            // For Nullable types, a flag byte comes first. Null gives 255 and no payload. A
            // present value gives 0 and then its encoding, so int? 5 becomes 0 followed by the
            // four bytes of 5.
            if (Nullable.GetUnderlyingType(ftype) != null)
            {
                if (value == null)
                {
                    ms.WriteByte(255);
                    return;
                }
                ms.WriteByte(0);
                ftype = Nullable.GetUnderlyingType(ftype);
            }
            else if (value == null || ftype == typeof(System.DBNull))
            {
                ms.WriteByte(255);
                return;
            }

            if (ftype ==typeof(System.Int16))
            {
                bytes = BitConverter.GetBytes((System.Int16)value);
            }
            else if (ftype ==typeof(System.Int32))
            {
                bytes = BitConverter.GetBytes((System.Int32)value);
            }
            else if (ftype ==typeof(System.Int64))
            {
                bytes = BitConverter.GetBytes((System.Int64)value);
            }
            else if (ftype ==typeof(byte))
            {
                bytes = BitConverter.GetBytes((System.Byte)value);
            }
            else if (ftype ==typeof(string))
            {
                bytes = getBytesOfString((string)value);
            }
            else if (ftype ==typeof(decimal))
            {
                bytes = getBytesOfDecimal((System.Decimal)value);
            }
            else if (ftype ==typeof(float))
            {
                bytes = BitConverter.GetBytes((System.Single)value);
            }
            else if (ftype ==typeof(DateTime))
            {
                // Only Ticks is written, so DateTime.Kind has no effect on the bytes.
                bytes = BitConverter.GetBytes(((System.DateTime)value).Ticks);
            }
            else if (ftype ==typeof(bool))
            {
                bytes = BitConverter.GetBytes((System.Boolean)value);
            }
            else if (ftype ==typeof(System.Byte))
            {
                bytes = BitConverter.GetBytes((System.Byte)value);
            }
            else if (ftype ==typeof(double))
            {
                bytes = BitConverter.GetBytes((System.Double)value);
            }
            else if (ftype ==typeof(byte[]))
            {
                // The byte array gets a length prefix so that neighbouring fields cannot run
                // together.
                bytes = getByteArrayWithLenght((System.Byte[])value);
            }
            else if (ftype ==typeof(Guid))
            {
                // Guid.ToByteArray always gives 16 bytes.
                bytes = ((System.Guid)value).ToByteArray();
            }
            else if (ftype ==typeof(SByte))
            {
                bytes = BitConverter.GetBytes((System.SByte)value);
            }
            else if (ftype ==typeof(UInt16))
            {
                bytes = BitConverter.GetBytes((System.UInt16)value);
            }
            else if (ftype ==typeof(UInt32))
            {
                bytes = BitConverter.GetBytes((System.UInt32)value);
            }
            else if (ftype ==typeof(UInt64))
            {
                bytes = BitConverter.GetBytes((System.UInt64)value);
            }
            else if (ftype ==typeof(char))
            {
                bytes = BitConverter.GetBytes((System.Char)value);
            }
            else
            {
                // Any type without a branch here stops the whole serialization with an exception.
                throw new NotSupportedException("Datatype " + ftype.ToString() + " is not supported yet");
            }
            // BitConverter writes in the machine's byte order.
            ms.Write(bytes, 0, bytes.Length);
        }

        #region help methods

        /// <summary>
        /// Serializes the array into bytes and returns these bytes
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static byte[] getByteArrayWithLenght(byte[] p)
        {
            if (p==null)
            {
                throw new Exception("p is null");
            }
            List<Byte> bytes = new List<byte>();
            // The length goes first as a 4-byte int, so {1,2} becomes 02 00 00 00 01 02.
            bytes.AddRange(BitConverter.GetBytes(p.Length));
            bytes.AddRange(p);

            return bytes.ToArray();
        }

        /// <summary>
        /// Serializes the given decimal value into bytes and returns these bytes
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private static byte[] getBytesOfDecimal(decimal d)
        {
            List<Byte> bytes = new List<byte>();
            // The decimal is split into a quotient and a remainder by Int64.MaxValue, and each
            // cast truncates. For 3.75, i32 = 0 and i64 = 3, which are written as 4 and 8 bytes.
            int i32 = (int)(d / Int64.MaxValue);
            long i64 = (long)(d % Int64.MaxValue);
            bytes.AddRange(BitConverter.GetBytes(i32));
            bytes.AddRange(BitConverter.GetBytes(i64));
            // A fractional part, if any, follows as its decimal bits; trailing zeros are dropped
            // first, so 1.5 and 1.50 give the same bytes.
            decimal fraction = (d - decimal.Truncate(d)) / 1.000000000000000000000000000000000m;
            if (fraction != 0)
            {
                // For 3.75, the fraction 0.75 adds the four ints returned by GetBits, for 16 more
                // bytes. Whole numbers stop after the first 12 bytes.
                foreach (int part in decimal.GetBits(fraction))
                {
                    bytes.AddRange(BitConverter.GetBytes(part));
                }
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Serializes the given string into bytes and returns these bytes
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static byte[] getBytesOfString(string str)
        {
            byte[] bytes = null;
            List<byte> result = new List<byte>();
            // A null string is written as length -1 with no characters, which keeps it apart from
            // the empty string, written as length 0.
            if (str == null)
            {
                result.AddRange(BitConverter.GetBytes((Int32)(-1)));
            }
            else
            {
                // Encoding.Default depends on the process environment, so the same text can give
                // different bytes on differently set-up machines.
                bytes = Encoding.Default.GetBytes(str);
                result.AddRange(BitConverter.GetBytes(bytes.Length));
                result.AddRange(bytes);
            }
            bytes = result.ToArray();
            return bytes;
        }
        #endregion help methods

    }
}
