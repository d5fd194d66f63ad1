/*
 * Shows the Predicate, Converter and Comparison delegate types by printing results to the console.
 * Main runs the three demos one after another, and they share no state.
 */
using System;
using System.Collections.Generic;

namespace Zadatak03
{
    class Program
    {
        static void Main(string[] args)
        {
            PredicatesDemo();
            ConvertersDemo();
            ComparisonDemo();
        }

        private static void ComparisonDemo()
        {
            Console.WriteLine("---------COMPARISON---------");
            List<Product> products = new List<Product>()
            {
                new Product(){Id=1,Title="Role"},
                new Product(){Id=2, Title="Skateboard"},
                new Product(){Id=3, Title="Romobil" }
            };

            Console.WriteLine("ID asc:");
            Comparison<Product> comparator = delegate (Product a, Product b)
            {
                return a.Id.CompareTo(b.Id);
            };
            products.Sort(comparator);
            // Each Product goes to the Console.WriteLine(object) overload, which prints its
            // ToString text.
            products.ForEach(Console.WriteLine);

            Console.WriteLine("Title DESC:");
            // Negating the comparison reverses the order, so the titles come out as Skateboard,
            // Romobil, Role.
            products.Sort((a,b) => -a.Title.CompareTo(b.Title));
            products.ForEach(Console.WriteLine);
        }
        
        private static void ConvertersDemo()
        {
            Console.WriteLine("------CONVERTER-------");

            string str = "2";
            // The method group int.Parse converts to the delegate and throws FormatException for
            // input that is not a number.
            Converter<string, int> parseString = int.Parse;
            Console.WriteLine(parseString(str));

            // Adds the fixed offset, so -2 gives 271.15.
            Converter<double, double> celsiusToKelvin = (temperature) => temperature + 273.15;
            double temperatureCelsius = -2;
            Console.WriteLine($"{temperatureCelsius} oC= {celsiusToKelvin(temperatureCelsius)} K");
        }

        private static void PredicatesDemo()
        {
            Console.WriteLine("-------PREDICATE---------");
            Predicate<int> predicatePositiveNumber = PositiveNumber;
            Console.WriteLine("Pozitivni brojevi:");
            predicatePositiveNumber = (n) => n > 0;

            List<int> numbers = new List<int>();
            Random r = new Random();
            for (int i = 0; i < 10; i++)
            {
                // The upper bound is exclusive, so values range from -10 to 9.
                int num = r.Next(-10, 10);
                Console.WriteLine(predicatePositiveNumber(num)? $"{num} je pozitivan" : $"{num} je negativan");
                numbers.Add(num);
            }
            // Find returns the first match, or 0 (the int default) if no element matches.
            Console.WriteLine($"Pozitivni: {numbers.Find(predicatePositiveNumber)}");
            Console.WriteLine($"Event: {numbers.Find(t => t % 2 != 0)}");    // "ad-hoc" predicate


            Console.WriteLine("STRINGOVI:");
            // True only for a string holding at least one non-whitespace character.
            Predicate<string> predicateString = s => !(String.IsNullOrWhiteSpace(s) || String.IsNullOrEmpty(s));
            string ime = "Ana";
            ime = " ";
            ime = "";
            ime = null;
            // Only the last assignment counts, so ime is null, the predicate returns false and the
            // second message prints.
            Console.WriteLine(predicateString(ime) ? "Imamo string" : "Null ili prazan string");
        }

        static bool PositiveNumber(int n)
        {
            return n > 0;
        }

        /// <summary>
        /// Nested data class whose ToString gives the "Id - Title" form used in the sorted
        /// listings.
        /// </summary>
        class Product
        {
            public int Id { get; set; }
            public string Title { get; set; }

            public override string ToString()
            {
                return $"{Id} - {Title}";   
            }
        }
    }
}
