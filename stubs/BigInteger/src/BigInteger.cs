// Stand-in for the BigInteger class that was bundled into BrivoNor.LicenceManagement.RsaCore
// (old API: string constructor with radix, ToString(radix), modPow). Only the members that the
// RSA core (056) and the licence encryptors (083) call; the arithmetic is System.Numerics.BigInteger.
using System;
using System.Text;
using Num = System.Numerics.BigInteger;

namespace BrivoNor.LicenceManagement.RsaCore
{
	public class BigInteger
	{
		private const string DIGITS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		private readonly Num _value;

		private BigInteger(Num value)
		{
			_value = value;
		}

		public BigInteger(long value)
		{
			_value = value;
		}

		/// <summary>
		/// Reads a number written in the given radix (2..36); letters in either case, an optional
		/// leading minus sign.
		/// </summary>
		public BigInteger(string value, int radix)
		{
			if (radix < 2 || radix > 36)
				throw new ArgumentException("Radix must be between 2 and 36.");
			value = value.ToUpperInvariant().Trim();
			int limit = value.StartsWith("-") ? 1 : 0;
			if (value.Length == limit)
				throw new ArithmeticException("Invalid string in constructor.");
			Num result = Num.Zero;
			for (int i = limit; i < value.Length; i++)
			{
				int digit = DIGITS.IndexOf(value[i]);
				if (digit < 0 || digit >= radix)
					throw new ArithmeticException("Invalid string in constructor.");
				result = result * radix + digit;
			}
			_value = limit == 1 ? -result : result;
		}

		public static implicit operator BigInteger(long value)
		{
			return new BigInteger(value);
		}

		/// <summary>
		/// this ^ exp mod n; the result lies in 0..n-1.
		/// </summary>
		public BigInteger modPow(BigInteger exp, BigInteger n)
		{
			if (exp._value.Sign < 0)
				throw new ArithmeticException("Positive exponents only.");
			Num result = Num.ModPow(_value, exp._value, n._value);
			if (result.Sign < 0)
				result += Num.Abs(n._value);
			return new BigInteger(result);
		}

		public override string ToString()
		{
			return ToString(10);
		}

		/// <summary>
		/// Writes the number in the given radix (2..36), upper-case letters, "-" for negatives.
		/// </summary>
		public string ToString(int radix)
		{
			if (radix < 2 || radix > 36)
				throw new ArgumentException("Radix must be between 2 and 36.");
			if (_value.IsZero)
				return "0";
			Num rest = Num.Abs(_value);
			StringBuilder sb = new StringBuilder();
			while (!rest.IsZero)
			{
				Num remainder;
				rest = Num.DivRem(rest, radix, out remainder);
				sb.Insert(0, DIGITS[(int)remainder]);
			}
			if (_value.Sign < 0)
				sb.Insert(0, '-');
			return sb.ToString();
		}
	}
}
