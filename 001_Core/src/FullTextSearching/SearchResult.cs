/*
 * Holds one search's matching ids, starting empty, plus a Counter set once at construction from
 * UniqueNumber.GetUniqueNumber.
 */
using System.Collections.Generic;
using Core.Shared;

namespace FullTextSearching
{
    public class SearchResult
    {
        public SearchResult()
        {
            Counter = UniqueNumber.GetUniqueNumber();
            Results = new List<int>();
        }

        public int Counter { get; private set; }

        public List<int> Results { get; set; }
    }
}
