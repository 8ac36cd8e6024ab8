// Stands in for the runtime library that src/Program.cs was compiled against: its turtle.
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
	public static class Turtle
	{
		private static int speed = 5;
		private static double x = GraphicsWindow.Width / 2.0;
		private static double y = GraphicsWindow.Height / 2.0;
		// Degrees clockwise from straight up.
		private static double angle;

		// 1 to 10: 10 moves at once, lower speeds wait after each step.
		public static Primitive Speed
		{
			set
			{
				speed = (int)value.Number;
			}
		}

		public static void Move(Primitive distance)
		{
			double radians = angle * System.Math.PI / 180;
			double length = (double)distance.Number;
			double toX = x + length * System.Math.Sin(radians);
			double toY = y - length * System.Math.Cos(radians);
			GraphicsWindow.DrawLine(x, y, toX, toY);
			x = toX;
			y = toY;
			if (speed < 10)
			{
				Thread.Sleep((10 - speed) * 20);
			}
		}

		public static void Turn(Primitive angle)
		{
			Turtle.angle += (double)angle.Number;
		}
	}
}
