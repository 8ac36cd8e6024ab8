/*
 * Runs the compiled Program assembly in two ways and checks loose properties of what it produces.
 * One test starts it as a separate mono process and reads its console text. The other invokes its
 * entry point on a background thread in this process and scans the window it opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
	private static readonly Assembly program = Assembly.Load("Program");

	[Fact]
	public async Task TextWindowStreamsLettersAndDigits()
	{
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(program.CodeBase).LocalPath + "\"")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true
		};
		Process process = Process.Start(start);
		try
		{
			char[] buffer = new char[400];
			Task<int> reading = process.StandardOutput.ReadBlockAsync(buffer, 0, buffer.Length);
			// Fails if 400 characters have not arrived within 20 seconds, and the next assert
			// rejects a short read.
			Assert.Same(reading, await Task.WhenAny(reading, Task.Delay(20000)));
			Assert.Equal(buffer.Length, await reading);
			// Every occurrence of this literal is dropped before the character checks.
			string text = new string(buffer).Replace("urmumgae", "");
			Assert.Matches("^[a-z1-9]+$", text);
			Assert.Matches("[a-z]", text);
			Assert.Matches("[1-9]", text);
		}
		finally
		{
			// Killed whether the test passes or fails, so no mono process outlives it.
			Process.GetProcessById(process.Id).Kill();
		}
	}

	[Fact]
	public void GraphicsWindowShowsManyColouredSpiral()
	{
		Console.SetOut(TextWriter.Null);
		Thread thread = new Thread(() => program.EntryPoint.Invoke(null, null)) { IsBackground = true };
		thread.Start();
		// Polls up to 200 times at 50 ms each, about 10 seconds; if no window opens, OpenForms[0]
		// below throws.
		for (int wait = 0; Application.OpenForms.Count == 0 && wait < 200; wait++)
		{
			Thread.Sleep(50);
		}
		Thread.Sleep(2000);
		Form form = Application.OpenForms[0];
		Bitmap picture = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
		// The form belongs to another thread, so the capture runs on that thread through Invoke.
		form.Invoke((MethodInvoker)(() => form.DrawToBitmap(picture, new Rectangle(Point.Empty, form.ClientSize))));
		HashSet<Color> colours = new HashSet<Color>();
		double farthest = 0;
		for (int x = 0; x < picture.Width; x++)
		{
			for (int y = 0; y < picture.Height; y++)
			{
				Color colour = picture.GetPixel(x, y);
				if (colour.ToArgb() != Color.White.ToArgb())
				{
					colours.Add(colour);
					farthest = Math.Max(farthest, Math.Sqrt(Math.Pow(x - picture.Width / 2, 2) + Math.Pow(y - picture.Height / 2, 2)));
				}
			}
		}
		Assert.True(colours.Count > 50, colours.Count + " colours");
		// This is the pixel just above the centre, which is (320, 239) for a 640 by 480 client
		// area.
		Assert.NotEqual(Color.White.ToArgb(), picture.GetPixel(picture.Width / 2, picture.Height / 2 - 1).ToArgb());
		Assert.True(farthest > 200, "reaches " + farthest);
	}
}
