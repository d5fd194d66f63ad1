using System;

namespace Zadatak2
{
    /// <summary>
    /// Books order themselves by ISBN descending through CompareTo, so List.Sort with no argument
    /// uses that order.
    /// </summary>
    class Book : IComparable<Book>
    {
        /// <summary>
        /// Shared by all instances and not thread-safe; ids start at 1 and rise by one per
        /// constructed book.
        /// </summary>
        private static int idGenerator = 1;

        private string isbn;
        public int Id { get; private set; }//auto inicijalizacija u konstruktoru
        public string ISBN
        {
            get => isbn;
            set
            {
                // A rejected value leaves the previous isbn in place; in the constructor the
                // exception escapes after Id was already consumed.
                if (!IsValidIsbn(value)) throw new Exception("ISBN mora imati 13 brojeva!");
                isbn = value;
            }
        }
        private bool IsValidIsbn(string value)
        {
            // Exactly 13 characters, all digits; a null value throws on Length instead of
            // returning false.
            if (value.Length != 13) return false;
            foreach (char c in value)
                if (!Char.IsDigit(c))
                    return false;
            return true;
        }
        public string Title { get; set; }
        public string Author { get; set; }

        public Book(string iSBN, string title, string author)
        {
            this.Id = idGenerator++;
            this.ISBN = iSBN;
            this.Title = title;
            this.Author = author;
        }

        public override string ToString()
        {
            return String.Format("ID: {0}, ISBN: {1}, Naslov: {2}, Autor: {3}", Id, ISBN, Title, Author);
        }

        //za List<Book> moze se koristiti metoda Sort
        //zbog ove metode moramo implementirati IComparable<Book>
        //metoda Sort ne prima nijedan argument
        //Sortira listu po silaznoj isbn vrijednosti
        public int CompareTo(Book other)
        {
            // String comparison of equal-length digit strings matches numeric order, and negating
            // it gives descending order.
            return - this.ISBN.CompareTo(other.ISBN);
        }
    }
}
