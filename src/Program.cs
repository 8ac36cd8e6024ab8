/// <summary>
/// Runs an endless loop that, on each pass, writes one random lowercase letter or one random digit
/// to the text window and draws one turtle segment in a random color. The text side picks n from 1
/// to 26 and maps it to a letter through a chain of equality tests. It then draws a digit from 1 to
/// 9 and a coin flip that decides which of the two is written, and about one pass in a thousand
/// also writes a fixed phrase. The drawing side moves the turtle by distance, turns 137 degrees and
/// lengthens distance by one, so the segments grow 1, 2, 3 and so on into a rotating spiral. All
/// values live in static fields that keep their contents from one pass to the next.
/// </summary>
internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// Length of the next turtle move; it starts at 1 and grows by one after every pass and is
	/// never reset.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive distance;
	private static Microsoft.SmallBasic.Library.Primitive n;
	/// <summary>
	/// Holds the chosen letter; the 26 tests below cover every value GetRandomNumber(26) can
	/// return, so it is reassigned on every pass.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive letter;
	private static Microsoft.SmallBasic.Library.Primitive number;
	private static Microsoft.SmallBasic.Library.Primitive coinFlip;
	private static Microsoft.SmallBasic.Library.Primitive phraseDraw;

	internal static void _Main()
	{
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();

		distance = (Microsoft.SmallBasic.Library.Primitive)1;
		// Speed 10 is the fastest turtle setting, so the ever-growing run of moves is not held
		// back by animation.
		Microsoft.SmallBasic.Library.Turtle.Speed = (Microsoft.SmallBasic.Library.Primitive)10;
		// The condition compares a constant with itself and is always true, so the loop repeats
		// until the program is closed from outside.
		while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Primitive)1 == (Microsoft.SmallBasic.Library.Primitive)1))
		{
			// GetRandomNumber returns a whole number from 1 up to the given maximum, so n is 1 to
			// 26; the tests below map it in alphabet order, for example n = 3 gives "c" and n = 26
			// gives "z".
			n = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)26);
			// These are separate ifs rather than else-ifs, so all 26 are evaluated each pass, but
			// only one can match because n holds a single value.
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)1))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"a";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)2))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"b";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)3))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"c";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)4))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"d";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)5))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"e";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)6))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"f";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)7))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"g";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)8))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"h";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)9))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"i";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)10))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"j";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)11))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"k";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)12))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"l";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)13))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"m";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)14))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"n";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)15))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"o";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)16))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"p";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)17))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"q";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)18))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"r";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)19))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"s";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)20))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"t";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)21))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"u";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)22))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"v";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)23))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"w";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)24))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"x";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)25))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"y";
			}
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(n == (Microsoft.SmallBasic.Library.Primitive)26))
			{
				letter = (Microsoft.SmallBasic.Library.Primitive)"z";
			}
			// The range starts at 1, so the digit 0 is never written.
			number = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)9);
			// coinFlip is either 1 or 2, so exactly one of the two branches below runs and each
			// pass writes a single character: the letter on 1, the digit on 2.
			coinFlip = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)2);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(coinFlip == (Microsoft.SmallBasic.Library.Primitive)1))
			{
				// Write adds no line break, so the output builds up as one continuous run of
				// characters.
				Microsoft.SmallBasic.Library.TextWindow.Write(letter);
			}
			else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(coinFlip == (Microsoft.SmallBasic.Library.Primitive)2))
			{
				Microsoft.SmallBasic.Library.TextWindow.Write(number);
			}
			// Only the value 3 triggers the phrase, giving it a 1 in 1000 chance on each pass; any
			// single matching value would give the same odds.
			phraseDraw = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)1000);
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(phraseDraw == (Microsoft.SmallBasic.Library.Primitive)3))
			{
				Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"urmumgae");
			}
			// Setting the pen color before the move gives each segment its own random color.
			Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
			Microsoft.SmallBasic.Library.Turtle.Move(distance);
			// 137 shares no factor with 360, so the heading only returns to its start after 360
			// passes; after three passes the turtle has turned 411 degrees, 51 past a full circle,
			// and with lengths growing no segment retraces an earlier one.
			Microsoft.SmallBasic.Library.Turtle.Turn((Microsoft.SmallBasic.Library.Primitive)137);
			// The increment follows the move, so pass k draws a segment k units long.
			distance += (Microsoft.SmallBasic.Library.Primitive)1;
		} // while
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();

		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
}
