/*
 * Checks Pass.Pass from outside: the six-character flag string from check, the length and
 * character kinds from generate, and that EstimateCrackTime rises as kinds are added and is zero
 * for an easy-list password.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
	public class PassTests
	{
		[Fact]
		public void CheckGivesSixFlags()
		{
			Assert.Equal("001010", Pass.Pass.check("zebra7"));
			Assert.Equal("111100", Pass.Pass.check("Zebra!Zebra"));
			Assert.Equal("000001", Pass.Pass.check("qwerty"));
		}
		
		[Fact]
		public async Task GenerateGivesRequestedKinds()
		{
			string plain = Pass.Pass.generate(12, false, false, false);
			Assert.Equal(12, plain.Length);
			Assert.True(plain.All(char.IsLower));
			string all = Pass.Pass.generate(12, true, true, true);
			Assert.Equal(12, all.Length);
			// Character 1 of the flags is the symbols flag.
			Assert.Equal("1", Pass.Pass.check(all).Substring(1, 1));
			Assert.Contains(all, char.IsUpper);
			Assert.Contains(all, char.IsDigit);
			foreach (int n in new[] { 1, 2 })
			{
				// Lengths below three still ask for three kinds, and the ten-second race makes the
				// test fail instead of hanging if generate never returns.
				Task<string> small = Task.Run(() => Pass.Pass.generate(n, true, true, true));
				Assert.Same(small, await Task.WhenAny(small, Task.Delay(10000)));
				Assert.Equal(n, (await small).Length);
			}
		}
		
		[Fact]
		public void CrackTimeGrowsWithKinds()
		{
			Assert.True(0 < Pass.Pass.EstimateCrackTime("abc"));
			Assert.True(Pass.Pass.EstimateCrackTime("abc") < Pass.Pass.EstimateCrackTime("aBc"));
			Assert.True(Pass.Pass.EstimateCrackTime("aBc") < Pass.Pass.EstimateCrackTime("aB1"));
			Assert.True(Pass.Pass.EstimateCrackTime("aB1") < Pass.Pass.EstimateCrackTime("aB1!"));
			Assert.Equal(0, Pass.Pass.EstimateCrackTime("qwerty"));
		}
	}
}
