/*
 * Reads an integer from the console and prints its factorial, computed recursively as a long.
 */
using System;

namespace Zadatak06
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Unesite pozitivni broj: ");
            int a = int.Parse(Console.ReadLine());
            long res = Factorial(a);
            Console.WriteLine($"{a}!={res}");
        }
        static long Factorial(int n)
        {
            if (n <= 1) return 1;
            // The left n is read before --n runs, so 3 gives 3 * Factorial(2); checked throws
            // OverflowException once the result exceeds long, from 21 upward.
            return checked(n * Factorial(--n));
        }
    }
}
