/*
 * Builds three books and prints them, then sorts the same list in place three times, printing
 * after each: by descending ISBN through Book.CompareTo, then by author ascending and title
 * descending through the comparers.
 */
using System;
using System.Collections.Generic;

namespace Zadatak2
{
    class Program
    {
        static void Main(string[] args)
        {
            // Ids come from a static counter, so b1, b2 and b3 get 1, 2 and 3; an ISBN that is not
            // 13 digits makes the constructor throw.
            Book b1 = new Book("1234567890123", "Harry Potter", "J.K. Rowling");
            Book b2 = new Book("1233456789023", "Sapiens", "Noah");
            Book b3 = new Book("1234567891259", "Clean Code", "R. C. Martin");
            List<Book> books = new List<Book>() { b1, b2, b3 };

            Console.WriteLine("Prije sortiranja:");
            PrintBooks(books);
            Console.WriteLine();
            
            //za List<Book> moze se koristiti metoda Sort
            //zbog ove metode moramo implementirati IComparable<Book>
            //metoda Sort ne prima nijedan argument
            //Sortira listu po silaznoj isbn vrijednosti
            books.Sort();
            // Descending ISBN gives Clean Code (…1259), Harry Potter (…0123), then Sapiens
            // (1233…).
            Console.WriteLine("ISBN DESC:");
            PrintBooks(books);
            Console.WriteLine();

            books.Sort(new BookSortAuthorASC());
            Console.WriteLine("Autori asc:");
            PrintBooks(books);
            Console.WriteLine();

            // Yields Sapiens, Harry Potter, Clean Code.
            books.Sort(new BookSortTitleDESC());
            Console.WriteLine("Naslov desc:");
            PrintBooks(books);
            Console.WriteLine();
        }
        private static void PrintBooks(List<Book> books)
        {
            foreach(Book b in books)
            {
                Console.WriteLine(b);
            }
        }
    }
}
