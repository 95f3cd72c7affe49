/*
 * Declares a marker attribute and an empty class tagged with it, whose two static methods do
 * nothing.
 */
using System;
using System.Numerics;

namespace PassImplementation
{
	[ImplementationAttribute]
	public class PassImplementation
	{
		public static void Placeholder()
		{
		}
		
		public static void Placeholder2()
		{
		}
		
		/// <summary>
		/// The static constructor runs no code.
		/// </summary>
		static PassImplementation()
		{
		}
	}
	
	public class ImplementationAttribute : Attribute
	{
		public ImplementationAttribute()
		{
		}
	}
}
