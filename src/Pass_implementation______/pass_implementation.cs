using System;
using System.Numerics;

namespace Pass_implementation______
{
	[ImplementationAttribute]
	public class Pass_implementation______
	{
		public static void Placeholder()
		{
		}
		
		public static void Placeholder2()
		{
		}
		
		static Pass_implementation______()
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
