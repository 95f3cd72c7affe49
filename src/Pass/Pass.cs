/*
 * Rates and generates passwords. check builds a six-character flag string from the password's
 * length, its character classes and a lookup in a password list file, and EstimateCrackTime turns
 * those flags into a factorial-based figure. generate draws lowercase letters from a cryptographic
 * random source, then overwrites positions with symbols, capitals and digits. The shared random
 * generator is the only static state.
 */
using System;
using System.IO;
using System.Text;
using System.Numerics;
using System.Security.Cryptography;

namespace Pass
{
	[PassAttribute]
	public class Pass
	{
		public const string Symbols = "!@#№$%&?*()_-+=";
		
		public const string lett = "qwertyuiopasdfghjklzxcvbnm";
		
		public const string cap = "QWERTYUIOPASDFGHJKLZXCVBNM";
		
		public const string num = "1234567890";
		
		/// <summary>
		/// One generator is shared by every SecureRandom call.
		/// </summary>
		private static readonly RandomNumberGenerator Rng = RandomNumberGenerator.Create();
		
		public static void Noop()
		{
		}
		
		/// <summary>
		/// Reports whether a contains any character of b; the scan checks all of b without stopping
		/// early, and an empty b gives false.
		/// </summary>
		public static bool ContainsAny(string a, string b)
		{
			bool result = false;
			int i;
			for (i = 1; i <= PABCSystem.PABCSystem.Length(b); i++)
			{
				if (a.Contains(b[i-1].ToString()))
				{
					result = true;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Integer quotient raised to at least 1, e.g. 25,10 gives 2 and 7,10 gives 1; b of zero
		/// throws DivideByZeroException.
		/// </summary>
		public static int QuotientAtLeastOne(int a, int b)
		{
			int result;
			if (a / b == 0)
			{
				result = 1;
			}
			else
			{
				result = a / b;
			}
			return result;
		}
		
		public static bool IsOneOf(char c, string b)
		{
			bool result = false;
			int i;
			for (i = 1; i <= PABCSystem.PABCSystem.Length(b); i++)
			{
				if (b[i-1] == c)
				{
					result = true;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Compares s against each line of easypasswords.txt, stopping at the first exact match,
		/// and closes the file on both paths.
		/// </summary>
		public static bool IsInPasswordList(string s)
		{
			PABCSystem.Text f = default(PABCSystem.Text);
			bool result;
			string p = "";
			PABCSystem.PABCSystem.TextFileInit(ref f);
			result = false;
			PABCSystem.PABCSystem.Assign(f, "easypasswords.txt");
			PABCSystem.PABCSystem.Reset(f);
			while (!(PABCSystem.PABCSystem.Eof(f)))
			{
				PABCSystem.PABCSystem.Readln(f, ref p);
				if (s == p)
				{
					result = true;
					break;
				}
			}
			PABCSystem.PABCSystem.Close(f);
			return result;
		}
		
		/// <summary>
		/// Flag indexes are 0 length at least 10, 1 symbol, 2 lowercase, 3 capital, 4 digit, 5
		/// listed password; e.g. "Abc12345!x" gives "111110".
		/// </summary>
		public static string check(string s)
		{
			string result = "";
			string m = "";
			m = "000000";
			// A listed password sets only flag 5 and leaves the other flags at 0.
			if (IsInPasswordList(s))
			{
				PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 5, '1');
			}
			else
			{
				if (PABCSystem.PABCSystem.Length(s) >= 10)
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 0, '1');
				}
				if (ContainsAny(s, Symbols))
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 1, '1');
				}
				if (ContainsAny(s, lett))
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 2, '1');
				}
				if (ContainsAny(s, cap))
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 3, '1');
				}
				if (ContainsAny(s, num))
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref m, 4, '1');
				}
			}
			result = m;
			return result;
		}
		
		private static int SecureRandom(int low, int high)
		{
			// An empty or inverted range returns low without drawing, so SecureRandom(1,1) is
			// always 1.
			if (high <= low)
			{
				return low;
			}
			// Rejection sampling: values at or above limit are redrawn so every result in
			// low..high is equally likely; for range 26, limit is 4294967274.
			uint range = (uint)(high - low + 1);
			uint limit = uint.MaxValue - uint.MaxValue % range;
			byte[] bytes = new byte[4];
			uint value;
			do
			{
				Rng.GetBytes(bytes);
				value = BitConverter.ToUInt32(bytes, 0);
			}
			while (value >= limit);
			return low + (int)(value % range);
		}
		
		/// <summary>
		/// Builds n lowercase letters, then overwrites random positions with about n/10 symbols,
		/// n/3 capitals and n/5 digits, each count at least 1 while a lowercase position is left.
		/// </summary>
		public static string generate(int n, bool a, bool b, bool c)
		{
			string result = "";
			int i, j;
			string password = "";
			for (i = 1; i <= n; i++)
			{
				// SecureRandom is 1-based here, so each draw is reduced by 1 to index the
				// alphabet.
				password = password + lett[SecureRandom(1, PABCSystem.PABCSystem.Length(lett)) - 1];
			}
			if (a)
			{
				// Positions are drawn independently, so two symbols can land on one position and
				// leave fewer symbols than the count.
				for (i = 1; i <= QuotientAtLeastOne(n, 10); i++)
				{
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref password, SecureRandom(1, n) - 1, Symbols[SecureRandom(1, PABCSystem.PABCSystem.Length(Symbols)) - 1]);
				}
			}
			if (b)
			{
				// The lowercase guard ensures the redraw loop below can find a free position and
				// ends; e.g. n = 12 asks for 4 capitals, then 2 digits.
				for (i = 1; i <= QuotientAtLeastOne(n, 3) && ContainsAny(password, lett); i++)
				{
					// Redraws until the position holds neither a symbol nor a capital, so earlier
					// replacements survive.
					while (true)
					{
						j = SecureRandom(1, n);
						if (!(IsOneOf(password[j-1], Symbols) || IsOneOf(password[j-1], cap)))
						{
							break;
						}
					}
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref password, j - 1, cap[SecureRandom(1, PABCSystem.PABCSystem.Length(cap)) - 1]);
				}
			}
			if (c)
			{
				for (i = 1; i <= QuotientAtLeastOne(n, 5) && ContainsAny(password, lett); i++)
				{
					// Digits also skip symbol, capital and digit positions; both loops
					// stop once no lowercase position is left.
					while (true)
					{
						j = SecureRandom(1, n);
						if (!(IsOneOf(password[j-1], Symbols) || IsOneOf(password[j-1], cap) || IsOneOf(password[j-1], num)))
						{
							break;
						}
					}
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref password, j - 1, num[SecureRandom(1, PABCSystem.PABCSystem.Length(num)) - 1]);
				}
			}
			result = password;
			return result;
		}
		
		/// <summary>
		/// Recursive and exact: n! as a BigInteger.
		/// </summary>
		public static BigInteger factorial(int n)
		{
			BigInteger result;
			if (n == 0 || n == 1)
			{
				result = 1;
			}
			else
			{
				result = factorial(n - 1) * n;
			}
			return result;
		}
		
		public static BigInteger EstimateCrackTime(string s)
		{
			BigInteger result = default(BigInteger);
			int h = default(int);
			string r = "";
			r = check(s);
			// A password from the list scores zero regardless of its other flags.
			if (r[5] == '1')
			{
				result = 0;
			}
			else
			{
				int i;
				// Counts only the four character-class flags, r[1] to r[4], so the length flag
				// does not count.
				for (i = 2; i <= 5; i++)
				{
					if (r[i-1] == '1')
					{
						h++;
					}
				}
				// An h of 1 to 4 picks a multiplier of 26, 52, 62 or 80 times the length; e.g.
				// "abc" has h = 1 and gives factorial(78) / 17042497. An h of 0, as for an empty
				// string, leaves the result 0.
				switch (h)
				{
					case 1:
						result = factorial(PABCSystem.PABCSystem.Length(s) * 26) / 17042497;
						break;
					case 2:
						result = factorial(PABCSystem.PABCSystem.Length(s) * 52) / 17042497;
						break;
					case 3:
						result = factorial(PABCSystem.PABCSystem.Length(s) * 62) / 17042497;
						break;
					case 4:
						result = factorial(PABCSystem.PABCSystem.Length(s) * 80) / 17042497;
						break;
				}
			}
			return result;
		}
		
		static Pass()
		{
		}
	}
	
	public class PassAttribute : Attribute
	{
		public PassAttribute()
		{
		}
	}
}
