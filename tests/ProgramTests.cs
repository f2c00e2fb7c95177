/*
 * Runs each numbered part's entry point as a console program, feeding it scripted input and
 * capturing its output to compare with expected text. Run swaps in the reader and writer and fixes
 * the culture before each call. The guessing-game test instead passes a reader that decides its
 * answers from what the game has printed to the same writer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

// Console and culture are process-wide, so every test stays in this one class, which xunit runs in sequence.
public class ProgramTests
{
    static string Run(string part, TextReader input, StringWriter output = null)
    {
        // Callers that must see output while input is still being read pass their own writer;
        // otherwise a fresh one is used.
        output ??= new StringWriter();
        Console.SetIn(input);
        Console.SetOut(output);
        // Invariant culture fixes the decimal point and the ¤ currency sign that the expected
        // strings rely on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // DoNotWrapExceptions lets an exception thrown by the program reach the test as itself
        // rather than wrapped, which the FormatException test depends on.
        Assembly.Load(part).EntryPoint.Invoke(null, BindingFlags.DoNotWrapExceptions, null, null, null);
        // Line endings are normalized so that the expected strings can use \n alone on every
        // platform.
        return output.ToString().Replace("\r\n", "\n");
    }

    // Answers each prompt from what the game printed since the last answer: a word and a negative
    // number first, then guesses that halve the range after each hint.
    class HalvingReader : TextReader
    {
        public StringWriter Output = new StringWriter();
        public int Guesses;
        /// <summary>
        /// These bounds are long so that low + high cannot overflow while high is int.MaxValue; the
        /// first guess is 1073741823.
        /// </summary>
        long low = 0, high = int.MaxValue, guess;
        int read, seen;

        public override string ReadLine()
        {
            string printed = Output.ToString().Substring(seen);
            seen += printed.Length;
            if (printed.Contains("Too low")) low = guess + 1;
            if (printed.Contains("Too high")) high = guess - 1;
            if (read++ == 0) return "word";
            if (read == 2) return "-5";
            // Halving from 0 to int.MaxValue narrows the range to one value within 31 guesses, so
            // more than 32 means the hints are not being followed.
            Assert.True(++Guesses <= 32, "the range did not halve");
            guess = (low + high) / 2;
            return guess.ToString();
        }
    }

    [Fact]
    public void GuessingGameEndsWhenTheNumberIsFound()
    {
        var reader = new HalvingReader();
        string printed = Run("001_part", reader, reader.Output);
        Assert.EndsWith($"Congrats! You found the mystery number in {reader.Guesses} attempts.\n", printed);
    }

    [Fact]
    public void AccountPrintsItsBalance()
    {
        Assert.Equal("Quill, Nora currently has ¤46.70\n", Run("002_part", new StringReader("")));
    }

    [Theory]
    [InlineData("Civic\n", "2016 Civic 35369.00mi. (56920.75km.).\n")]
    [InlineData("", "2016  35369.00mi. (56920.75km.).\n")]
    public void CarPrintsTypedModelWithMileage(string input, string printed)
    {
        Assert.Equal("What is the model of the car?\n" + printed, Run("003_part", new StringReader(input)));
    }

    [Fact]
    public void RoomsPrintAreasAndConversions()
    {
        Assert.Equal("What is the name of the room?\nWhat is the width of the room?\nWhat is the length of the room?\n" +
            "Study\n164.82000000000002\n" +
            "The measurements in meters are:4.572 x 5.486400000000001 = 25.0838208\n" +
            "The measurements in feet are:15.00000048 x 18.000000576 = 270.0000172800003" +
            "(which is the same result as given by our other method: 270.0000172800003\n" +
            "The name of the room is \"Test in feet\", its dimensions are:\n" +
            "\t 4.572 x 5.486400000000001 = 25.0838208 (in square meters)\n" +
            "\t 15.00000048 x 18.000000576 = 270.0000172800003 (in square feet)\n\n",
            Run("004_part", new StringReader("Study\n3.5\n4\n")));
    }

    [Fact]
    public void RoomWidthThatIsNoNumberThrows()
    {
        // "wide" cannot be parsed as the room width.
        Assert.Throws<FormatException>(() => Run("004_part", new StringReader("Study\nwide\n4\n")));
    }
}
