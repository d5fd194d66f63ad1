/*
 * Orders books by descending title by negating the ascending title comparison.
 */
using System;
using System.Collections.Generic;

namespace Zadatak2
{
    class BookSortTitleDESC:IComparer<Book>
    {
        public int Compare(Book x, Book y)
        {
            return - x.Title.CompareTo(y.Title);
        }
    }
}
