/*
 * Tests the two-sided key agreement of EncryptionController. A server instance comes first, a
 * client is built from the server's KeyExchangeData, and the server imports the client's
 * TransferableKey. The tests check the agreed key, byte and object round trips in both directions,
 * refusal to encrypt before that import, and which object types DecryptObject accepts.
 */
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using BrivoNor.Cryptography.SecureKeyExchange;
using NUnit.Framework;

namespace BrivoNor.Tests.Services
{
    [TestFixture]
    public class KeyExchangeTests
    {
        [Test]
        public void ClientAndServerAgreeOnKeyAndReadEachOthersMessages()
        {
            var server = new EncryptionController(512);
            var client = new EncryptionController(512, server.KeyExchangeData);
            // This import completes the server side of the exchange; the second test shows Encrypt
            // throwing while it is missing.
            server.ImportTransferableKey(client.TransferableKey);

            CollectionAssert.AreEqual(server.GetCompletePrivateKey(), client.GetCompletePrivateKey());
            byte[] text = Encoding.UTF8.GetBytes("Grüezi mitenand");
            // The bytes are non-ASCII UTF-8, encrypted by the server and decrypted by the client.
            CollectionAssert.AreEqual(text, client.Decrypt(server.Encrypt(text)));
            Assert.AreEqual("Antwort", server.DecryptObject(client.EncryptObject("Antwort")));
        }

        [Test]
        public void ServerRefusesToEncryptBeforeTheClientKeyIsImported()
        {
            var server = new EncryptionController(512);
            Assert.Throws<NotCorrectInitializedException>(() => server.Encrypt(new byte[] { 1, 2, 3 }));
        }

        [Test]
        public void DecryptObjectReadsTheSessionIdButRefusesOtherTypes()
        {
            var server = new EncryptionController(512);
            var client = new EncryptionController(512, server.KeyExchangeData);
            server.ImportTransferableKey(client.TransferableKey);

            System.Guid sessionId = System.Guid.NewGuid();
            Assert.AreEqual(sessionId, server.DecryptObject(client.EncryptObject(sessionId)));
            // A Guid passes unchanged, but an ArrayList holding a string makes the server throw
            // SerializationException.
            Assert.Throws<SerializationException>(() => server.DecryptObject(client.EncryptObject(new ArrayList { "Antwort" })));
        }
    }
}

