// Stands in for the runtime library that src/Program.cs was compiled against: its graphics window,
// a Windows Forms form on its own UI thread that keeps all that was drawn in a bitmap.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class GraphicsWindow
	{
		internal const int Width = 640;
		internal const int Height = 480;
		private static Color penColor = Color.Black;
		private static Form form;
		private static Bitmap canvas;
		internal static Thread thread;

		public static Primitive PenColor
		{
			set
			{
				Show();
				penColor = ColorTranslator.FromHtml(value.ToString());
			}
		}

		public static Primitive GetRandomColor()
		{
			return string.Format("#{0:X2}{1:X2}{2:X2}", Math.random.Next(256), Math.random.Next(256), Math.random.Next(256));
		}

		internal static void DrawLine(double x1, double y1, double x2, double y2)
		{
			Show();
			Color color = penColor;
			form.Invoke((MethodInvoker)delegate
			{
				using (Graphics graphics = Graphics.FromImage(canvas))
				using (Pen pen = new Pen(color))
				{
					graphics.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
				}
				form.Invalidate();
			});
		}

		// Shows the window on its first use; closing it ends the whole program.
		private static void Show()
		{
			if (thread != null)
			{
				return;
			}
			ManualResetEvent shown = new ManualResetEvent(false);
			thread = new Thread(() =>
			{
				canvas = new Bitmap(Width, Height);
				using (Graphics graphics = Graphics.FromImage(canvas))
				{
					graphics.Clear(Color.White);
				}
				form = new Form { Text = "Graphics Window", ClientSize = new Size(Width, Height) };
				form.Paint += (sender, e) => e.Graphics.DrawImage(canvas, 0, 0);
				form.Shown += (sender, e) => shown.Set();
				form.FormClosed += (sender, e) => Environment.Exit(0);
				Application.Run(form);
			});
			thread.IsBackground = true;
			thread.Start();
			shown.WaitOne();
		}
	}
}
