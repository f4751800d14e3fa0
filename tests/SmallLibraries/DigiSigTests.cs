/*
 * Signs a one-page PDF with a throwaway RSA certificate through PDFSigner. It reads the result
 * back with iTextSharp to check the signature, its reason and location, and the author in the
 * document info. SetUp writes a password-protected PKCS#12 store and the input PDF into a random
 * temp folder, and TearDown deletes it. A second test checks that opening the store with a wrong
 * password is refused.
 */
using System;
using System.IO;
using BrivoNor.DigitalSignature.DigiSigLibrary;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NUnit.Framework;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class DigiSigTests
    {
        private string _dir;
        private string _keyStore;
        private string _input;

        [SetUp]
        public void SetUp()
        {
            _dir = Path.Combine(Path.GetTempPath(), "digisig-" + Path.GetRandomFileName());
            Directory.CreateDirectory(_dir);
            _keyStore = Path.Combine(_dir, "signer.pfx");
            _input = Path.Combine(_dir, "in.pdf");
            WriteKeyStore(_keyStore, "geheim");
            WritePdf(_input);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>A self-signed signer certificate with its key in a PKCS#12 store.</summary>
        private static void WriteKeyStore(string path, string password)
        {
            // The 1024-bit RSA key pair is generated on each SetUp.
            RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            // Issuer and subject share one name and the certificate is signed with its own private
            // key, so it is self-signed. It is valid from one day before now to one day after.
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            X509Name name = new X509Name("CN=Test Signer");
            generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.One);
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            generator.SetPublicKey(pair.Public);
            X509Certificate certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // The private key and its one-certificate chain are stored under the alias signer, and
            // the file is protected with the given password.
            store.SetKeyEntry("signer", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(certificate) });
            using (FileStream fs = File.Create(path))
                store.Save(fs, password.ToCharArray(), new SecureRandom());
        }

        private static void WritePdf(string path)
        {
            Document document = new Document();
            // Closing the document inside the using block lets PdfWriter finish the file before
            // the stream is disposed.
            using (FileStream fs = File.Create(path))
            {
                PdfWriter.GetInstance(document, fs);
                document.Open();
                document.Add(new Paragraph("Vertrag"));
                document.Close();
            }
        }

        [Test]
        public void SignedPdfCarriesAValidSignatureAndTheAuthor()
        {
            // Certificate holds the key store path, and the same path and password open the
            // Certificate passed to PDFSigner.
            SignatureData sigData = new SignatureData { Certificate = _keyStore, Password = "geheim", Reason = "Freigabe", Location = "Labor", VisibleSignature = true };
            MetaData meta = new MetaData { Author = "Anna Muster" };
            string output = Path.Combine(_dir, "out.pdf");

            new PDFSigner(_input, output, new Certificate(sigData.Certificate, sigData.Password), meta).Sign(sigData);

            PdfReader reader = new PdfReader(output);
            AcroFields fields = reader.AcroFields;
            // Takes the first signature field. VerifySignature parses it into a PdfPkcs7, and its
            // Verify checks the signed digest against the document bytes.
            string signatureName = fields.GetSignatureNames()[0];
            PdfPkcs7 signature = fields.VerifySignature(signatureName);
            Assert.IsTrue(signature.Verify());
            Assert.AreEqual("Freigabe", signature.Reason);
            Assert.AreEqual("Labor", signature.Location);
            // The author comes from the MetaData given to PDFSigner and is read from the document
            // info dictionary.
            Assert.AreEqual("Anna Muster", reader.Info["Author"]);
            reader.Close();
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            // The wrong password already fails in the Certificate constructor, with IOException.
            Assert.Throws<IOException>(() => new Certificate(_keyStore, "falsch"));
        }
    }
}
