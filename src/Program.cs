/*
 * Works out city needs from the command line: population and days are checked with
 * PR3Calculations.IsNumeric, then parsed. One calculator instance handles every named good, using
 * the reserve variant when the third argument is exactly "+25". The accumulated cargo total is
 * printed last. It returns 1 for too few arguments or non-numeric input and 0 otherwise.
 */
using System;

namespace Port_Royale_3___City_Needs
{
    static class Program
    {
        /// <summary>
        /// Usage: POPULATION DAYS [+25] GOOD... Prints one line per good and the cargo total last.
        /// </summary>
        internal static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: POPULATION DAYS [+25] GOOD...");
                return 1;
            }
            PR3Calculations calculations = new PR3Calculations();
            // The tests show IsNumeric accepts only plain digits, so signs, decimals and spaces
            // are rejected here before double.Parse sees them.
            if (!calculations.IsNumeric(args[0]))
            {
                Console.WriteLine("POPULATION is not a number: " + args[0]);
                return 1;
            }
            if (!calculations.IsNumeric(args[1]))
            {
                Console.WriteLine("DAYS is not a number: " + args[1]);
                return 1;
            }
            double population = double.Parse(args[0]);
            double days = double.Parse(args[1]);
            // "+25" counts only as the third argument; in any later position it is passed on as a
            // good name.
            bool reserve = args.Length > 2 && args[2] == "+25";
            calculations.resetCargoNeeded();
            // Goods start after the flag when it is present; with exactly two arguments the loop
            // is skipped and only "Cargo:" is printed.
            for (int i = reserve ? 3 : 2; i < args.Length; i++)
            {
                string result = reserve
                    ? calculations.CalculateNeededGoods25(args[i], population, days)
                    : calculations.CalculateNeededGoods(args[i], population, days);
                Console.WriteLine(args[i] + ": " + result);
            }
            Console.WriteLine("Cargo: " + calculations.getCargoNeeded());
            return 0;
        }
    }
}
