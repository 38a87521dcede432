// Stand-in for the Small Basic runtime library: only the members that src/program.cs calls.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	/// <summary>
	/// A value as text; two numbers compare as numbers, else the text compares exactly.
	/// </summary>
#pragma warning disable CS0660, CS0661
	public sealed class Primitive
	{
		private readonly string text;

		private Primitive(string text)
		{
			this.text = text ?? "";
		}

		public static implicit operator Primitive(string text)
		{
			return new Primitive(text);
		}

		public static implicit operator Primitive(double number)
		{
			return new Primitive((number == 0 ? 0 : number).ToString());
		}

		public static Primitive operator ==(Primitive a, Primitive b)
		{
			bool equal = TryNumber(a, out double x) && TryNumber(b, out double y) ? x == y : a.text == b.text;
			return equal ? "True" : "False";
		}

		public static Primitive operator !=(Primitive a, Primitive b)
		{
			return ConvertToBoolean(a == b) ? "False" : "True";
		}

		public static bool ConvertToBoolean(Primitive value)
		{
			return value.text == "True";
		}

		private static bool TryNumber(Primitive value, out double number)
		{
			return double.TryParse(value.text, NumberStyles.Float, null, out number);
		}

		internal static double ToNumber(Primitive value)
		{
			TryNumber(value, out double number);
			return number;
		}

		public override string ToString()
		{
			return text;
		}
	}

	/// <summary>
	/// The console.
	/// </summary>
	public static class TextWindow
	{
		public static void Write(Primitive data)
		{
			Console.Write(data);
		}

		public static void WriteLine(Primitive data)
		{
			Console.WriteLine(data);
		}

		public static Primitive Read()
		{
			return Console.ReadLine();
		}

		public static Primitive ReadNumber()
		{
			// This stub accepts any line, and text that is not a number gives 0, unlike Small
			// Basic, whose ReadNumber accepts only numeric keystrokes.
			return Primitive.ToNumber(Console.ReadLine());
		}

		public static void PauseIfVisible()
		{
			// This stub always prints the prompt and waits, unlike Small Basic, which pauses only
			// when the text window is open.
			Console.WriteLine("Press any key to continue...");
			if (Console.IsInputRedirected)
			{
				Console.Read();
			}
			else
			{
				Console.ReadKey(true);
			}
		}
	}

	/// <summary>
	/// The running program.
	/// </summary>
	public static class Program
	{
		public static void Delay(Primitive milliseconds)
		{
			System.Threading.Thread.Sleep((int)Primitive.ToNumber(milliseconds));
		}
	}

	/// <summary>
	/// The arithmetic that the program calls.
	/// </summary>
	public static class Math
	{
		public static Primitive Round(Primitive number)
		{
			return System.Math.Round(Primitive.ToNumber(number));
		}

		public static Primitive Remainder(Primitive dividend, Primitive divisor)
		{
			return Primitive.ToNumber(dividend) % Primitive.ToNumber(divisor);
		}

		public static Primitive Ceiling(Primitive number)
		{
			return System.Math.Ceiling(Primitive.ToNumber(number));
		}
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	/// <summary>
	/// The program's start and end.
	/// </summary>
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		}

		public static void EndProgram()
		{
			Console.Out.Flush();
		}
	}
}
