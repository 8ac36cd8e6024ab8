// Stands in for the runtime library that src/Program.cs was compiled against: the program's start and end.
namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
		}

		// Keeps the program alive until its graphics window, where one was shown, is closed.
		public static void EndProgram()
		{
			if (GraphicsWindow.thread != null)
			{
				GraphicsWindow.thread.Join();
			}
		}
	}
}
