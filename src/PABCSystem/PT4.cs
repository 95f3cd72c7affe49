/*
 * Declares an attribute that carries a count and a namespace string, and the IOSystem interface.
 * IOSystem covers peeking and reading single characters, typed Read overloads that fill a ref
 * argument, line and lexeme reading, and writing objects, pointers and line ends.
 */
using System;
using System.Numerics;
using PABCSystem;
using System.Windows.Forms;
using Convert = PABCSystem.PABCSystem;

public class ModuleInfoAttribute : Attribute
{
	public int count;
	
	public string Namespace;
	
	/// <summary>
	/// The ns argument is stored in the Namespace field.
	/// </summary>
	public ModuleInfoAttribute(int count, string ns)
	{
		this.count = count;
		Namespace = ns;
	}
}

namespace PABCSystem
{
	public interface IOSystem
	{
		int Peek();
		
		char read_symbol();
		
		void Read(ref int x);
		
		void Read(ref double x);
		
		void Read(ref char x);
		
		void Read(ref string x);
		
		void Read(ref byte x);
		
		void Read(ref sbyte x);
		
		void Read(ref short x);
		
		void Read(ref ushort x);
		
		void Read(ref uint x);
		
		void Read(ref long x);
		
		void Read(ref ulong x);
		
		void Read(ref float x);
		
		void Read(ref bool x);
		
		void Read(ref BigInteger x);
		
		void readln();
		
		string ReadLine();
		
		string ReadLexem();
		
		void write(object obj);
		
		unsafe void write(void* p);
		
		void writeln();
		
	}
}
