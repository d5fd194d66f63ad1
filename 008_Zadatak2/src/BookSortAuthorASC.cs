/*
 * Orders books by ascending author string, for passing to List.Sort.
 */
using System;
using System.Collections.Generic;

namespace Zadatak2
{
    class BookSortAuthorASC:IComparer<Book>
    {
        public int Compare(Book x, Book y)
        {
            return x.Author.CompareTo(y.Author);
        }
    }
}
