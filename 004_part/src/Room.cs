/// <summary>
/// Holds a room's name and its width and length in meters. Area and feet values are computed on
/// each call from the current fields, so later setter calls change every result. The two-argument
/// constructor converts feet into meters, and the name stays null unless it is set.
/// </summary>
class Room
{
    private string name;
    private double width;
    private double length;

    /// <summary>
    /// These two factors are not exact reciprocals, so a value converted in and back out drifts
    /// slightly: 15 ft becomes 4.572 m, which reads back as about 15.0000005 ft.
    /// </summary>
    private const double FTOM = 0.3048;
    private const double MTOF = 3.28084;

    public void SetName (string nameP)
    {
        name = nameP;
    }
    public void SetWidth (double widthP)
    {
        width = widthP;
    }
    public void SetLength (double lengthP)
    {
        length = lengthP;
    }
    public string GetName ()
    {
        return name;
    }
    public double GetWidth ()
    {
        return width;
    }
    public double GetLength ()
    {
        return length;
    }
    public Room()
    {

    }
    public Room(string nameP, double widthP, double lengthP)
    {
        name = nameP;
        width = widthP;
        length = lengthP;
    }
    public double GetArea()
    {
        return width * length;
    }
    public double GetWidthInFeet()
    {
        return width * MTOF;
    }
    public double GetLengthInFeet()
    {
        return length * MTOF;
    }
    public double GetAreaInFeet()
    {
        // Area scales with the square of the unit factor, so MTOF is applied twice.
        return (GetArea() * MTOF) * MTOF;
    }
    public double GetAreaInFeetAlternate()
    {
        // Multiplies the converted sides, which gives the same value as GetAreaInFeet up to
        // floating-point rounding.
        return GetWidthInFeet() * GetLengthInFeet();
    }
    public Room(double widthPFeet, double lengthPFeet)
    {
        length = lengthPFeet * FTOM;
        width = widthPFeet * FTOM;
    }
    public override string ToString()
    {
        return $"The name of the room is \"{GetName()}\", its dimensions are:\n" +
            $"\t {GetWidth()} x {GetLength()} = {GetArea()} (in square meters)\n" +
            $"\t {GetWidthInFeet()} x {GetLengthInFeet()} = {GetAreaInFeet()} (in square feet)\n";
    }
}
