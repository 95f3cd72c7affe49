/*
 * Builds a fixed-layout password window in code and connects two buttons to Pass.Pass. Check sends
 * the box text to Pass.Pass.check, copies each character of the returned flag string into the
 * read-only checkboxes in FlagNames order, and shows the crack-time estimate as text. Generate
 * passes the length and the three option boxes to Pass.Pass.generate and puts the result into the
 * password box without re-checking it.
 */
using System;
using System.Windows.Forms;

namespace Unit1
{
	/// <summary>
	/// The main window: checks the password in its box and generates new ones with Pass.Pass.
	/// </summary>
	public class Form1 : Form
	{
		public TextBox PasswordBox = new TextBox();
		
		public Button CheckButton = new Button();
		
		public CheckBox[] Flags = new CheckBox[6];
		
		public TextBox CrackTimeBox = new TextBox();
		
		public NumericUpDown LengthBox = new NumericUpDown();
		
		public CheckBox SymbolsBox = new CheckBox();
		
		public CheckBox CapitalsBox = new CheckBox();
		
		public CheckBox DigitsBox = new CheckBox();
		
		public Button GenerateButton = new Button();
		
		public static readonly string[] FlagNames = { "At least 10 characters", "Symbols", "Lowercase letters", "Capital letters", "Digits", "On the easy-password list" };
		
		public Form1()
		{
			int i;
			Text = "Password master";
			ClientSize = new System.Drawing.Size(420, 360);
			Place(new Label(), "Password:", 10, 12, 70);
			Place(PasswordBox, "", 80, 10, 230);
			Place(CheckButton, "Check", 320, 9, 90).Click += CheckClick;
			for (i = 0; i < 6; i++)
			{
				// Two columns and three rows: i % 2 picks x and i / 2 picks y, so i = 3 lands at x
				// 210, y 70.
				Flags[i] = Place(new CheckBox(), FlagNames[i], 10 + 200 * (i % 2), 45 + 25 * (i / 2), 200);
				// Users cannot toggle the flags; only CheckClick sets them.
				Flags[i].AutoCheck = false;
			}
			Place(new Label(), "Crack time estimate:", 10, 125, 400);
			Place(CrackTimeBox, "", 10, 150, 400);
			CrackTimeBox.ReadOnly = true;
			CrackTimeBox.Multiline = true;
			CrackTimeBox.ScrollBars = ScrollBars.Vertical;
			// Set after Place, which gives every control a height of 23.
			CrackTimeBox.Height = 110;
			Place(new Label(), "Length:", 10, 282, 70);
			Place(LengthBox, "", 80, 280, 60);
			LengthBox.Minimum = 1;
			LengthBox.Value = 12;
			Place(SymbolsBox, "Symbols", 150, 280, 80);
			Place(CapitalsBox, "Capitals", 230, 280, 80);
			Place(DigitsBox, "Digits", 310, 280, 80);
			Place(GenerateButton, "Generate", 320, 320, 90).Click += GenerateClick;
		}
		
		/// <summary>
		/// Returns the control as its own type so callers can chain on it, as with .Click.
		/// </summary>
		private T Place<T>(T c, string text, int x, int y, int w) where T : Control
		{
			c.Text = text;
			c.SetBounds(x, y, w, 23);
			Controls.Add(c);
			return c;
		}
		
		private void CheckClick(object sender, EventArgs e)
		{
			int i;
			string r = Pass.Pass.check(PasswordBox.Text);
			for (i = 0; i < 6; i++)
			{
				// Only '1' checks a box, and the result must have at least six characters.
				Flags[i].Checked = r[i] == '1';
			}
			CrackTimeBox.Text = Pass.Pass.EstimateCrackTime(PasswordBox.Text).ToString();
		}
		
		private void GenerateClick(object sender, EventArgs e)
		{
			PasswordBox.Text = Pass.Pass.generate((int)LengthBox.Value, SymbolsBox.Checked, CapitalsBox.Checked, DigitsBox.Checked);
		}
		
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
