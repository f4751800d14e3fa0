using BrivoNor.LicenceManagement.RsaCore;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class RsaCoreTests
    {
        // Textbook key: p = 61, q = 53, n = 3233, e = 17, d = 2753 (keys in base 10, as the licence encryptors pass them).
        private static RSA CreateRsa()
        {
            return new RSA(new BigInteger("17", 10), new BigInteger("2753", 10), new BigInteger("3233", 10));
        }

        [Test]
        public void SignedBase36NumberVerifiesToTheOriginal()
        {
            RSA rsa = CreateRsa();
            BigInteger message = new BigInteger("2A", 36);   // 82

            BigInteger signed = rsa.Sign(message);

            Assert.AreEqual("2A", rsa.Verify(signed).ToString(36));
            Assert.AreNotEqual("2A", signed.ToString(36));
        }
    }
}
