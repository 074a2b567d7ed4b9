/*
 * Shared path with no coordinates, returned by the shortest path search for a zero-length or
 * unreachable route. Count and Distance are never set and so stay 0, and the indexer always
 * throws, so callers test Count first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EvbeZo.ShortestPath
{
    public class EmptyPathCoordinates : IPath<Coordinate>
    {
        private EmptyPathCoordinates()
        {
        }

        public IEnumerator<Coordinate> GetEnumerator()
            => Enumerable.Empty<Coordinate>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
            => GetEnumerator();

        public int Count { get; }

        public Coordinate this[int index]
            => throw new IndexOutOfRangeException("EmptyPathCoordinator.");

        public int Distance { get; }

        public static IPath<Coordinate> Instance = new EmptyPathCoordinates();
    }
}
