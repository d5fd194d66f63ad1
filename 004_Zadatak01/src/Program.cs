/*
 * Shows two ways to hold and call a two-argument double method: the custom Operation delegate and
 * the built-in Func<double, double, double>. Main runs the same demonstration with both, on the
 * values 5.2 and 3. Each part points one variable at Add, Subtract, Multiply and Divide in turn
 * and prints each result. It then assigns Math.Pow in several syntactic forms and also passes
 * methods and lambdas to a helper that invokes them.
 */
using System;

namespace Zadatak01 {
    class Program {
        /// <summary>
        /// Its signature matches Func&lt;double, double, double&gt;, but the two are distinct
        /// delegate types, so a variable of one cannot be assigned to the other without wrapping.
        /// </summary>
        private delegate double Operation(double a, double b);

        private static double Add(double a, double b) => a + b;
        private static double Subtract(double a, double b) => a - b;
        private static double Multiply(double a, double b) => a * b;
        /// <summary>
        /// Returns 0 whenever either operand is zero, so 5/0 gives 0 instead of infinity; with 5.2
        /// and 3 it gives about 1.7333.
        /// </summary>
        private static double Divide(double a, double b) => (a != 0 && b != 0) ? a / b : 0;

        private static void Main(string[] args)
        {
            double a = 5.2;
            double b = 3;

            PerformOperations(a, b);
            PerformFunctions(a, b);
        }

        private static void PerformFunctions(double a, double b)
        {
            Console.WriteLine("Funkcije");
            //deklaracije zanimljivih formi funkcija:
            // 1. PUNA FORMA
            Func<double, double, double> f = Add;
            Console.WriteLine("{0}+{1}={2}", a, b, f(a, b));
            f = Subtract;
            Console.WriteLine("{0}-{1}={2}", a, b, f(a, b));
            f = Multiply;
            Console.WriteLine("{0}*{1}={2}", a, b, f(a, b));
            f = Divide;
            Console.WriteLine("{0}/{1}={2}", a, b, f(a, b));

            // 2. ANONIMNA FUNKCIJA
            f = (x, y) => { return Math.Pow(x, y); };

            // 3. LAMBDA IZRAZ
            f = (x, y) => (Math.Pow(x, y));

            // 4. NAJKRACI ZAPIS
            f = Math.Pow;

            // Here f refers to Math.Pow, so 5.2 raised to 3 prints 140.608.
            Console.WriteLine("{0} pow {1}= {2}", a, b, f(a, b));

            // uz pomoc posredne metode
            Console.WriteLine("{0} pow {1}= {2}", a, b, PerformFunction(a, b, Math.Pow));

            // direktno koriscenje anonimne funkcije i delegata
            Console.WriteLine("{0}+{1}={2}", a, b, PerformFunction(a, b, (x, y) => x + y));
        }

        /// <summary>
        /// The double result is boxed into object, which Console.WriteLine formats the same as a
        /// double.
        /// </summary>
        private static object PerformFunction(double a, double b, Func<double, double, double> function)
        {
            return function(a, b);
        }

        private static void PerformOperations(double a, double b)
        {
            Console.WriteLine("Operacije: ");

            //deklaracije zanimljivih formi operacija:
            // 1. puna forma
            Operation o = Add;
            Console.WriteLine("{0}+{1}={2}", a, b, o(a, b));
            o = Subtract;
            Console.WriteLine("{0}-{1}={2}", a, b, o(a, b));
            o = Multiply;
            Console.WriteLine("{0}*{1}={2}", a, b, o(a, b));
            o = Divide;
            Console.WriteLine("{0}/{1}={2}", a, b, o(a, b));

            // 2. anonimna metoda
            o = delegate (double x, double y) { return Math.Pow(x, y); };

            // 3. korišćenjem lambda izraza
            o = (x, y) => Math.Pow(x, y);

            // 4. najkraci zapis stvaranja delegata
            o = Math.Pow;

            Console.WriteLine("{0} pow {1}= {2}", a, b, o(a, b));

            // iskoriscenje posredne metode
            Console.WriteLine("{0} pow {1}= {2}", a, b, PerformOperation(a, b, Math.Pow));

            // direktno koriscenje anonimne funkcije i delegata
            Console.WriteLine("{0}+{1}={2}", a, b, PerformOperation(a, b, (x, y) => x + y));
        }

        /// <summary>
        /// Method groups and lambdas convert to Operation here just as they convert to Func in
        /// PerformFunction.
        /// </summary>
        private static object PerformOperation(double a, double b, Operation operation)
        {
            return operation(a, b);
        }
    }
}
