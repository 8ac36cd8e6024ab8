// Stands in for the runtime library that src/Program.cs was compiled against: its random numbers.
using System;

namespace Microsoft.SmallBasic.Library
{
	public static class Math
	{
		internal static readonly Random random = new Random();

		// A whole number from 1 to maxNumber, both included.
		public static Primitive GetRandomNumber(Primitive maxNumber)
		{
			return random.Next(1, (int)maxNumber.Number + 1);
		}
	}
}
