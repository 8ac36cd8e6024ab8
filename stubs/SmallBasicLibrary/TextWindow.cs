// Stands in for the runtime library that src/Program.cs was compiled against: its text window, the console.
using System;

namespace Microsoft.SmallBasic.Library
{
	public static class TextWindow
	{
		private static bool visible;

		public static void Write(Primitive data)
		{
			visible = true;
			Console.Write(data.ToString());
		}

		public static void PauseIfVisible()
		{
			if (visible)
			{
				Console.Write("Press any key to continue...");
				Console.ReadKey(true);
			}
		}
	}
}
