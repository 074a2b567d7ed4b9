/*
 * Orders paths by normalized score, ascending when constructed with true and descending with
 * false; a null first argument throws.
 */
using System;
using System.Collections.Generic;

namespace EvbeZo.LongTermPath
{
    public class SnailPathValueComparer : IComparer<SnailPath>
    {
        private readonly int _sign;
        public SnailPathValueComparer(bool ascending)
        {
            _sign = ascending ? 1 : -1;
        }

        public int Compare(SnailPath? x, SnailPath? y)
            => _sign
               * x?.TotalNormalizedScore.CompareTo(y?.TotalNormalizedScore)
        ?? throw new NullReferenceException();
    }
}
