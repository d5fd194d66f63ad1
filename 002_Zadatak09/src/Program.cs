/*
 * Prints each number from 1 to 10000 whose digit cubes sum to the number itself, testing them one
 * by one.
 */
using System;

namespace Zadatak09
{
    class Program
    {
        static void Main(string[] args)
        {
            PrintArmstrongsInRange(1, 10000);
        }

        private static void PrintArmstrongsInRange(int from, int to)
        {
            for (int i = from; i <= to; ++i)
            {
                if (IsArmstrongNumber(i))
                    Console.WriteLine($"Broj {i} je Armstrongov broj!");
            }
        }

        private static bool IsArmstrongNumber(int n)
        {
            // Izračun sume potencija za svaku znamenku broja
            int sum = 0;
            // Working copy, so n stays intact for the final comparison.
            int N = n;
            while (N > 0)
            {
                // Each digit is cubed whatever the digit count, so 153 gives 1 + 125 + 27 = 153, a
                // match.
                sum += (int)Math.Pow(N % 10, 3);
                N /= 10;
            }
            return sum == n;
        }
    }
}
