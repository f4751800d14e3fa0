/*
 * RSA arithmetic on a BigInteger type: the constructor fixes the exponents and modulus, and each
 * method is a single modPow call with either the public or the private exponent, so Sign matches
 * Decrypt and Verify matches Encrypt.
 */
namespace BrivoNor.LicenceManagement.RsaCore
{
	public class RSA
	{
		protected BigInteger privateKey;
		protected BigInteger publicKey;
		protected BigInteger modulus;
		private BigInteger zero = new BigInteger(0);
		private BigInteger one = new BigInteger(1);

		public RSA(BigInteger publicKey, BigInteger privateKey, BigInteger modulus)
		{
			this.publicKey = publicKey;
			this.privateKey = privateKey;
			this.modulus = modulus;
		}

		public BigInteger Encrypt(BigInteger message)
		{
			return message.modPow(publicKey, modulus);
		}

		public BigInteger Decrypt(BigInteger encrypted)
		{
			return encrypted.modPow(privateKey, modulus);
		}

		/// <summary>
		/// Same computation as Decrypt, using the private exponent.
		/// </summary>
		public BigInteger Sign(BigInteger message)
		{
			return message.modPow(privateKey, modulus);
		}

		public BigInteger Verify(BigInteger signedmessage)
		{
			return signedmessage.modPow(publicKey, modulus);
		}
	}
}
