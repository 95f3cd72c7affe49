using System;
using Pass;
using System.Windows.Forms;
using System.Numerics;

namespace Unit1_implementation______
{
	[UnitImplementationAttribute]
	public class Unit1_implementation______
	{
		public static void Placeholder()
		{
		}
		
		static Unit1_implementation______()
		{
		}
	}
	
	public class UnitImplementationAttribute : Attribute
	{
		public UnitImplementationAttribute()
		{
		}
	}
}
