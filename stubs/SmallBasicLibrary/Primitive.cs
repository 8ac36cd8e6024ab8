// Stands in for the runtime library that src/Program.cs was compiled against: its value type.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		private readonly string text;

		private Primitive(string text)
		{
			this.text = text;
		}

		internal decimal Number
		{
			get
			{
				decimal number;
				TryGetNumber(out number);
				return number;
			}
		}

		private bool TryGetNumber(out decimal number)
		{
			return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		}

		public static implicit operator Primitive(int value)
		{
			return new Primitive(value.ToString(CultureInfo.InvariantCulture));
		}

		public static implicit operator Primitive(string value)
		{
			return new Primitive(value);
		}

		public static Primitive operator +(Primitive left, Primitive right)
		{
			decimal x, y;
			if (left.TryGetNumber(out x) && right.TryGetNumber(out y))
			{
				return new Primitive((x + y).ToString(CultureInfo.InvariantCulture));
			}
			return left.ToString() + right.ToString();
		}

		public static Primitive operator ==(Primitive left, Primitive right)
		{
			return left.Equals(right) ? "True" : "False";
		}

		public static Primitive operator !=(Primitive left, Primitive right)
		{
			return left.Equals(right) ? "False" : "True";
		}

		public static bool ConvertToBoolean(Primitive value)
		{
			return value.ToString() == "True";
		}

		public override bool Equals(object other)
		{
			if (!(other is Primitive))
			{
				return false;
			}
			Primitive right = (Primitive)other;
			decimal x, y;
			if (TryGetNumber(out x) && right.TryGetNumber(out y))
			{
				return x == y;
			}
			return ToString() == right.ToString();
		}

		public override int GetHashCode()
		{
			decimal number;
			return TryGetNumber(out number) ? number.GetHashCode() : ToString().GetHashCode();
		}

		public override string ToString()
		{
			return text ?? "";
		}
	}
}
