using System.Collections;
using System.Runtime.Serialization;
using BrivoNor.Cryptography.SecureKeyExchange;
using NUnit.Framework;

namespace BrivoNor.Tests.Services
{
    [TestFixture]
    public class EncryptionControllerMendTests
    {
        [Test]
        public void DecryptObjectReadsTheSessionIdButRefusesOtherTypes()
        {
            var server = new EncryptionController(512);
            var client = new EncryptionController(512, server.KeyExchangeData);
            server.ImportTransferableKey(client.TransferableKey);

            System.Guid sessionId = System.Guid.NewGuid();
            Assert.AreEqual(sessionId, server.DecryptObject(client.EncryptObject(sessionId)));
            Assert.AreEqual("Antwort", server.DecryptObject(client.EncryptObject("Antwort")));
            Assert.Throws<SerializationException>(() => server.DecryptObject(client.EncryptObject(new ArrayList { "Antwort" })));
        }
    }
}
