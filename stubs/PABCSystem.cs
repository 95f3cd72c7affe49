// Stand-in for the part of the Pascal-style language runtime that src/ calls (no registry serves it):
// string length and character assignment, and text files read line by line and closed.
using System.IO;

namespace PABCSystem
{
	/// <summary>
	/// A text file: the name given by Assign and the reader that Reset opens.
	/// </summary>
	public class Text
	{
		public string Name;
		
		public StreamReader Reader;
	}
	
	public static class PABCSystem
	{
		public static int Length(string s)
		{
			return s.Length;
		}
		
		/// <summary>
		/// Sets the character at the zero-based index of s.
		/// </summary>
		public static void StringDefaultPropertySet(ref string s, int index, char c)
		{
			char[] chars = s.ToCharArray();
			chars[index] = c;
			s = new string(chars);
		}
		
		public static void TextFileInit(ref Text f)
		{
			f = new Text();
		}
		
		public static void Assign(Text f, string name)
		{
			f.Name = name;
		}
		
		/// <summary>
		/// Opens the assigned file for reading, relative to the working directory.
		/// </summary>
		public static void Reset(Text f)
		{
			f.Reader = new StreamReader(f.Name);
		}
		
		public static bool Eof(Text f)
		{
			return f.Reader.EndOfStream;
		}
		
		public static void Readln(Text f, ref string s)
		{
			s = f.Reader.ReadLine();
		}
		
		public static void Close(Text f)
		{
			f.Reader.Close();
		}
	}
}
