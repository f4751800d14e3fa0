using System;
using BrivoNor.Businessobjects;
using System.Data;
using System.Security.Cryptography;

namespace BrivoNor.ThemiSync.Utils
{
    /// <summary>
    /// This class is used to calculate the hashcode of an ibo that is used for the synchronization mechanism
    /// </summary>
    public class IbofHashGenerator
    {
        /// <summary>
        /// One MD5 instance is shared by all calls.
        /// </summary>
        static HashAlgorithm _hashAlgorithm = new MD5CryptoServiceProvider();

        /// <summary>
        /// This methods generates a hashcode for the given businessobject
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        public static Guid GenerateHashCode(AbstractBusinessObject businessObject)
        {
            byte[] hash = _hashAlgorithm.ComputeHash(IbofHashFormatter.Serialize(businessObject));
            // MD5 yields exactly 16 bytes, which is the length the Guid constructor requires.
            return new Guid(hash);
        }

        public static Guid GenerateHashCode(DataRow dataRow)
        {
            byte[] hash = _hashAlgorithm.ComputeHash(IbofHashFormatter.Serialize(dataRow));
            return new Guid(hash);
        }
    }
}
