/*
 * Holds shared static state: Text and TextBuffer start empty through the static constructor, while
 * Key, Index and Total keep their zero defaults.
 */
using System;
using Pass;
using System.Windows.Forms;
using System.Numerics;

namespace Unit1
{
	[UnitAttribute]
	public class Unit1
	{
		public static string Text;
		
		public static string TextBuffer;
		
		public static int Key;
		
		public static int Index;
		
		public static long Total;
		
		/// <summary>
		/// Has no body, so calling it leaves every field unchanged.
		/// </summary>
		public static void Reset()
		{
		}
		
		static Unit1()
		{
			Text = "";
			TextBuffer = "";
		}
	}
	
	public class UnitAttribute : Attribute
	{
		public UnitAttribute()
		{
		}
	}
}
