/*
 * A console program builds an Automobile, replaces its model with a line the user types, then
 * prints it through ToString, which shows the mileage in miles and in kilometres via MilesToKm.
 */
using System;

class Automobile
{
    private string model;
    private int year;
    private int mileage;

    public void SetModel(string modelP)
    {
        model = modelP;
    }

    public string GetModel()
    {
        return model;
    }

    public void SetYear(int yearP)
    {
        year = yearP;
    }

    public int GetYear()
    {
        return year;
    }

    public void SetMileage(int mileageP)
    {
        mileage = mileageP;
    }

    public int GetMileage()
    {
        return mileage;
    }

    public Automobile(string modelP, int yearP, int mileageP)
    {
        model = modelP;
        year = yearP;
        mileage = mileageP;
    }

    public static double MilesToKm(int milesP)
    {
        // The product is floating point, so kilometres keep their fraction. For
        // example, 35369 miles gives 56920.74646.
        return milesP * 1.60934;
    }

    public override string ToString()
    {
        // F uses the culture's default decimal digits, so with two digits 35369 miles prints as
        // 35369.00mi. (56920.75km.).
        return year + " " + model + " " + string.Format("{0:F}", mileage)
                + "mi. (" + string.Format("{0:F}", MilesToKm(mileage))
                + "km.).";
    }
}

class Program
{
    static void Main()
    {
        Automobile a = new Automobile("Acura", 2016, 35369);

        Console.WriteLine("What is the model of the car?");
        // At end of input ReadLine returns null, and the model then prints as empty.
        a.SetModel(Console.ReadLine());
        Console.WriteLine(a);

    }
}
