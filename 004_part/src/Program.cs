/*
 * Asks the user for a room's name, width and length, stores them through the setters and echoes
 * the name. It then builds a second room with the three-argument constructor and prints its area.
 * A third room is built from feet, and its meter and feet measurements are printed through the
 * getters and then through ToString. Double.Parse throws FormatException on text that is not a
 * number.
 */
using System;

class Program
{
    static void Main()
    {
        Room studyP = new Room();

        Console.WriteLine("What is the name of the room?");
        studyP.SetName(Console.ReadLine());
        Console.WriteLine("What is the width of the room?");
        studyP.SetWidth(Double.Parse(Console.ReadLine()));
        Console.WriteLine("What is the length of the room?");
        studyP.SetLength(Double.Parse(Console.ReadLine()));

        Console.WriteLine(studyP.GetName());

        Room botanyP = new Room("Test", 12.3, 13.4);
        // Prints 12.3 * 13.4, which is about 164.82, subject to floating-point rounding.
        Console.WriteLine(botanyP.GetArea());


        // These arguments are feet, and the room stores them as meters; its name stays null until
        // SetName runs.
        Room MetalP = new Room(15.0, 18.0);
        MetalP.SetName("Test in feet");


        Console.WriteLine($"The measurements in meters are:" +
            $"{MetalP.GetWidth()} x {MetalP.GetLength()} = {MetalP.GetArea()}\n" +
            $"The measurements in feet are:" +
            $"{MetalP.GetWidthInFeet()} x {MetalP.GetLengthInFeet()} = {MetalP.GetAreaInFeet()}" +
            $"(which is the same result as given by our other method: {MetalP.GetAreaInFeetAlternate()}");


        Console.WriteLine(MetalP);



    }
}
