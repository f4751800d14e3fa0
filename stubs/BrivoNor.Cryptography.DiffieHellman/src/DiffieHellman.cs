// Stands in for the Diffie-Hellman library bundled under BrivoNor.Cryptography.DiffieHellman
// (DiffieHellman, DiffieHellmanManaged, DHParameters, DHKeyGeneration), which is missing.
// Only the members that 021 calls; the arithmetic is Mono.Security.Cryptography's.
using MonoDH = Mono.Security.Cryptography;

namespace BrivoNor.Cryptography.DiffieHellman
{
    /// <summary>Wie der Primzahlmodulus erzeugt wird.</summary>
    public enum DHKeyGeneration
    {
        Random = 0,
        Static = 1
    }

    /// <summary>Öffentliche Parameter: Modulus P und Generator G (X = privater Wert).</summary>
    public struct DHParameters
    {
        public byte[] P;
        public byte[] G;
        public byte[] X;
    }

    public abstract class DiffieHellman
    {
        public abstract byte[] CreateKeyExchange();
        public abstract byte[] DecryptKeyExchange(byte[] keyEx);
        public abstract DHParameters ExportParameters(bool includePrivate);
        public abstract void ImportParameters(DHParameters parameters);
    }

    public class DiffieHellmanManaged : DiffieHellman
    {
        private MonoDH.DiffieHellmanManaged _dh;

        public DiffieHellmanManaged(int bitLength, int l, DHKeyGeneration method)
        {
            _dh = new MonoDH.DiffieHellmanManaged(bitLength, l, (MonoDH.DHKeyGeneration)method);
        }

        public override byte[] CreateKeyExchange()
        {
            return _dh.CreateKeyExchange();
        }

        public override byte[] DecryptKeyExchange(byte[] keyEx)
        {
            return _dh.DecryptKeyExchange(keyEx);
        }

        public override DHParameters ExportParameters(bool includePrivate)
        {
            MonoDH.DHParameters p = _dh.ExportParameters(includePrivate);
            return new DHParameters { P = p.P, G = p.G, X = p.X };
        }

        public override void ImportParameters(DHParameters parameters)
        {
            _dh.ImportParameters(new MonoDH.DHParameters { P = parameters.P, G = parameters.G, X = parameters.X });
        }
    }
}
