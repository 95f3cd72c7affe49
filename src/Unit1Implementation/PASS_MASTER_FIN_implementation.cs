/*
 * Declares a marker attribute and an empty class tagged with it, whose only static method does
 * nothing.
 */
using System;
using Pass;
using System.Windows.Forms;
using System.Numerics;

namespace Unit1Implementation
{
	[UnitImplementationAttribute]
	public class Unit1Implementation
	{
		public static void Placeholder()
		{
		}
		
		static Unit1Implementation()
		{
		}
	}
	
	/// <summary>
	/// Carries no data; applying it only marks the class.
	/// </summary>
	public class UnitImplementationAttribute : Attribute
	{
		public UnitImplementationAttribute()
		{
		}
	}
}
