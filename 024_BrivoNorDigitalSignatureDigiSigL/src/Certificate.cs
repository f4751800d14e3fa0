using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace BrivoNor.DigitalSignature.DigiSigLibrary
{
	/// <summary>
	/// The signer's key and certificate chain, read from a PKCS#12 key store (.pfx/.p12) with its
	/// password. A wrong password or a damaged file throws when the store is read.
	/// </summary>
	public class Certificate
	{
		private string _path = "";
		private string _password = "";
		private AsymmetricKeyParameter _privateKey;
		private X509Certificate[] _chain;

		public Certificate(string path, string password)
		{
			_path = path;
			_password = password;
			processCert();
		}

		internal AsymmetricKeyParameter PrivateKey
		{
			get { return _privateKey; }
		}

		internal X509Certificate[] Chain
		{
			get { return _chain; }
		}

		/// <summary>
		/// Takes the first entry of the store that holds a private key, with its certificate chain.
		/// </summary>
		private void processCert()
		{
			Pkcs12Store store;
			using (FileStream fs = new FileStream(_path, FileMode.Open, FileAccess.Read))
			{
				store = new Pkcs12StoreBuilder().Build();
				store.Load(fs, (_password ?? "").ToCharArray());
			}

			foreach (string alias in store.Aliases)
			{
				if (!store.IsKeyEntry(alias) || !store.GetKey(alias).Key.IsPrivate)
					continue;
				_privateKey = store.GetKey(alias).Key;
				X509CertificateEntry[] entries = store.GetCertificateChain(alias);
				_chain = new X509Certificate[entries.Length];
				for (int i = 0; i < entries.Length; i++)
					_chain[i] = entries[i].Certificate;
				return;
			}
			throw new IOException("The key store " + _path + " holds no private key.");
		}
	}
}
