// Stand-in for the PagedList package, which no registry here serves. It holds only what the SOAP
// list uses: one page of items, read from the query with Skip and Take, its number and the count of pages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public class PagedList<T> : List<T>
    {
        public PagedList(IQueryable<T> source, int pageNumber, int pageSize)
        {
            PageNumber = pageNumber;
            PageCount = (int)Math.Ceiling(source.Count() / (double)pageSize);
            AddRange(source.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList());
        }

        public int PageNumber { get; private set; }

        public int PageCount { get; private set; }
    }

    public static class PagedListExtensions
    {
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> source, int pageNumber, int pageSize)
        {
            return new PagedList<T>(source, pageNumber, pageSize);
        }
    }
}
