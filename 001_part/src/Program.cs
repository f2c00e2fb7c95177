/*
 * Runs a console guessing game that picks a random non-negative integer, reads guesses with high
 * or low hints, and reports how many guesses it took.
 */
using System;

class Program
{
    static void Main()
    {
        Random random_number_generator = new Random();
        // Random.Next() yields a value from 0 up to, but not including, int.MaxValue.
        int the_random_number = random_number_generator.Next();

        string response_as_string;
        int response_as_int;
        int count_of_guesses = 0;

        do
        {
            // repeat until valid integer text entered
            do
            {              
                Console.WriteLine("Try to guess the mystery number" +
                    String.Format(" (enter a number between 0 and {0}).", int.MaxValue));   // "int is 32 bit"                  
                // Input that fails to parse, or parses to a negative number, is asked for again
                // and not counted as a guess.
                response_as_string = Console.ReadLine();
            } while (!int.TryParse(response_as_string, out response_as_int) || response_as_int < 0);

            if (response_as_int < the_random_number)
                Console.WriteLine("Too low, try a greater value.");
            if (response_as_int > the_random_number)
                Console.WriteLine("Too high, try a lower value.");

            // The correct guess is counted too, so a first-try hit reports 1.
            count_of_guesses++;
        } while (response_as_int != the_random_number);

        Console.WriteLine(String.Format("Congrats! You found the mystery number in {0} attempts.", count_of_guesses));
    }
}
