/*
 * Drives the form only through its public controls and PerformClick: an easy-list password must
 * set just the last flag with a zero estimate, then a generated default-length password must pass
 * the first five flags.
 */
using System.Linq;
using Unit1;
using Xunit;

namespace Tests
{
	public class Form1Tests
	{
		[Fact]
		public void CheckAndGenerateThroughButtons()
		{
			using (Form1 form = new Form1())
			{
				// Shown so the buttons are visible, which PerformClick needs.
				form.Show();
				form.PasswordBox.Text = "qwerty";
				form.CheckButton.PerformClick();
				Assert.Equal("000001", string.Concat(form.Flags.Select(f => f.Checked ? "1" : "0")));
				Assert.Equal("0", form.CrackTimeBox.Text);
				form.SymbolsBox.Checked = form.CapitalsBox.Checked = form.DigitsBox.Checked = true;
				form.GenerateButton.PerformClick();
				form.CheckButton.PerformClick();
				Assert.Equal(12, form.PasswordBox.Text.Length);
				Assert.Equal("111110", string.Concat(form.Flags.Select(f => f.Checked ? "1" : "0")));
				Assert.NotEqual("0", form.CrackTimeBox.Text);
			}
		}
	}
}
