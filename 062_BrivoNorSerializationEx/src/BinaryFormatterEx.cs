/*
 * Converts objects to and from a flat byte layout built only from their non-public instance
 * fields. Serialize and Deserialize each list the fields by reflection and sort them by name with
 * the same comparison, so every field's bytes sit at the same place on both sides. Int, bool,
 * double, long, DateTime (stored as ticks) and length-prefixed strings are supported, and any
 * other field type throws NotSupportedException.
 */
namespace BrivoNor.SerializationEx
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;

    public class BinaryFormatterEx
    {
        /// <summary>
        /// Reads fields in the same name-sorted order that Serialize writes, moving offset on by
        /// each field's width. For example, an int field a and a bool field b come from bytes 0 to
        /// 3 and byte 4. A too-short array makes BitConverter throw.
        /// </summary>
        public static ClassToSerialize Deserialize<ClassToSerialize>(byte[] byteArr) where ClassToSerialize: new()
        {
            ClassToSerialize obj = default(ClassToSerialize);
            // For value types default is not null, so the zeroed struct is filled in. It is boxed
            // once so that every SetValue writes to the same copy that is returned.
            if (obj == null)
            {
                // For reference types the default is null, so an instance made by the
                // parameterless constructor that the new() constraint requires is filled in
                // instead.
                obj = new ClassToSerialize();
            }

            object boxed = obj;
            int offset = 0;
            // Public fields are skipped entirely, so they keep their constructor values after a
            // round trip.
            FieldInfo[] fieldInfo = typeof(ClassToSerialize).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            // Rearange fields
            List<FieldInfo> lstFields = new List<FieldInfo>();
            lstFields.AddRange(fieldInfo);
            // GetFields gives no fixed order, so sorting by name keeps the reader and writer in
            // step.
            lstFields.Sort((f1, f2) =>
            {
                return f1.Name.CompareTo(f2.Name);
            });
            fieldInfo = lstFields.ToArray();

            foreach (FieldInfo fi in fieldInfo)
            {
                object value = null;
                Type type = fi.FieldType;
                if (type == typeof(Int32))
                {
                    value = BitConverter.ToInt32(byteArr, offset);
                    offset += 4;
                }
                else if (type == typeof(Boolean))
                {
                    value = BitConverter.ToBoolean(byteArr, offset);
                    offset += 1;
                }
                else if (type == typeof(double))
                {
                    value = BitConverter.ToDouble(byteArr, offset);
                    offset += 8;
                }
                else if (type == typeof(long))
                {
                    value = BitConverter.ToInt64(byteArr, offset);
                    offset += 8;
                }
                else if (type == typeof(DateTime))
                {
                    // Only the ticks are stored, so the rebuilt DateTime always has Unspecified
                    // kind.
                    value = new DateTime(BitConverter.ToInt64(byteArr, offset));
                    offset += 8;
                }
                else if (type == typeof(string))
                {
                    // The 4-byte prefix counts encoded bytes, not characters.
                    int strLen = BitConverter.ToInt32(byteArr, offset);
                    offset += 4;
                    // Text only round-trips when both sides have the same Encoding.Default.
                    value = Encoding.Default.GetString(byteArr, offset, strLen);
                    offset += strLen;
                }
                else
                {
                    throw new NotSupportedException("Datatype " + type + " is not supported yet");
                }

                // Writing to the boxed copy keeps changes to struct fields, which a SetValue on
                // obj itself would lose.
                fi.SetValue(boxed, value);
            }

            return (ClassToSerialize)boxed;
        }

        /// <summary>
        /// Writes the fields back to back with no header, names or type tag, so the reader must
        /// already know the type.
        /// </summary>
        public static byte[] Serialize(object obj)
        {
            if (obj == null)
            {
                throw new NotSupportedException("Null is not supported yet");
            }

            Type type = obj.GetType();
            MemoryStream ms = new MemoryStream();
            // This uses the runtime type, while Deserialize uses its type argument, so the two
            // must match for the layout to agree.
            FieldInfo[] fieldInfo = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            // Rearange fields
            List<FieldInfo> lstFields = new List<FieldInfo>();
            lstFields.AddRange(fieldInfo);
            lstFields.Sort(delegate (FieldInfo f1, FieldInfo f2)
            {
                return f1.Name.CompareTo(f2.Name);
            });
            
            fieldInfo = lstFields.ToArray();

            foreach (FieldInfo fi in fieldInfo)
            {
                byte[] byteArr = null;
                object fiValue = fi.GetValue(obj);
                Type fiType = fi.FieldType;
                if (fiType == typeof(Int32))
                {
                    byteArr = BitConverter.GetBytes((Int32)fiValue);
                }
                else if (fiType == typeof(Boolean))
                {
                    byteArr = BitConverter.GetBytes((Boolean)fiValue);
                }
                else if (fiType == typeof(double))
                {
                    byteArr = BitConverter.GetBytes((double)fiValue);
                }
                else if (fiType == typeof(long))
                {
                    byteArr = BitConverter.GetBytes((long)fiValue);
                }
                else if (fiType == typeof(DateTime))
                {
                    byteArr = BitConverter.GetBytes(((DateTime)fiValue).Ticks);
                }
                else if (fiType == typeof(string))
                {
                    // A null string field makes GetBytes throw ArgumentNullException.
                    byteArr = Encoding.Default.GetBytes((string)fiValue);

                    List<byte> tmpList = new List<byte>();
                    // With a UTF-8 default encoding, "ab" becomes a 4-byte length of 2 followed by
                    // 2 bytes, 6 bytes in all.
                    tmpList.AddRange(BitConverter.GetBytes(byteArr.Length));
                    tmpList.AddRange(byteArr);
                    byteArr = tmpList.ToArray();
                }
                else
                {
                    throw new NotSupportedException("Datatype " + fiType + " is not supported yet");
                }

                // Fields are appended with no separator, so their widths alone define the layout.
                ms.Write(byteArr, 0, byteArr.Length);
            }

            return ms.ToArray();
        }
    }
}
