/*
 * Runs a console quiz in the Small Basic text window. It asks whether the user likes math until
 * the reply is "Yes" or "No", then reads a number, prints it rounded and says whether that rounded
 * value is even or odd. It ends by printing a fixed ceiling example. The static fields hold each
 * reply in turn.
 */
using System;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
	//Declarations of global variables
	private static Primitive math;
	private static Primitive number;
	private static Primitive remainder;
	
	static void Main() => _Main();

	internal static void _Main()
	{
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		// Only the two compared replies break the loop; any other input prints a retort and asks
		// again.
		while (true)
		{
			Microsoft.SmallBasic.Library.TextWindow.Write("Do you like Math?:");
			math = Microsoft.SmallBasic.Library.TextWindow.Read();
			if (Primitive.ConvertToBoolean(math == "Yes"))
			{
				Microsoft.SmallBasic.Library.TextWindow.WriteLine("Yuck! I hate it!");
				break;
			}
			else if (Primitive.ConvertToBoolean(math == "No"))
			{
				Microsoft.SmallBasic.Library.TextWindow.WriteLine("Me neither, but let's try something!");
				break;
			}
			else
			{
				Microsoft.SmallBasic.Library.TextWindow.WriteLine("I see you can't respond to a simple 'yes' or 'no' question. Try again!");
			}
		}
		Microsoft.SmallBasic.Library.TextWindow.Write("Give me a number with a decimal point:");
		number = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
		Microsoft.SmallBasic.Library.TextWindow.Write("Cool. Let's round it! ");
		// Waits two seconds before showing the result.
		Microsoft.SmallBasic.Library.Program.Delay(2000);
		Microsoft.SmallBasic.Library.TextWindow.Write("The result is:" + Microsoft.SmallBasic.Library.Math.Round(number) + ".");
		// Parity uses the rounded value: 3.6 rounds to 4, remainder 0, so "even" follows.
		remainder = Microsoft.SmallBasic.Library.Math.Remainder(Microsoft.SmallBasic.Library.Math.Round(number), 2);
		if (Primitive.ConvertToBoolean(remainder == 0))
		{
			Microsoft.SmallBasic.Library.TextWindow.WriteLine(" It's even!");
		}
		else
		{
			Microsoft.SmallBasic.Library.TextWindow.WriteLine(" It's odd!");
		}
		Microsoft.SmallBasic.Library.TextWindow.WriteLine("FYI, The ceiling of 7.654 is:" + Microsoft.SmallBasic.Library.Math.Ceiling(7.654));
		// Keeps the window open for the user before the program ends.
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
}
