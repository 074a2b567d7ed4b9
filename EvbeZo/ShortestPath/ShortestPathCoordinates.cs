/*
 * Path produced by ShortestPathAlgorithm from its final node. Distance is read at construction,
 * while the coordinate list is built on first use of Count, the indexer or enumeration, by walking
 * Parent links back to the start and reversing. Lazy's default mode builds that list once even if
 * several threads ask at the same time.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvbeZo.ShortestPath
{
    public class ShortestPathCoordinates : IPath<Coordinate>
    {
        private readonly Lazy<List<Coordinate>> _lazyList;

        public ShortestPathCoordinates(ShortestPathNode cellInformation)
        {
            if (cellInformation == null)
            {
                throw new ArgumentNullException(nameof(cellInformation));
            }

            Distance = cellInformation.DistanceFromStart;
            _lazyList = new Lazy<List<Coordinate>>(
                () =>
                {
                    var current = cellInformation;
                    var result = new List<Coordinate>();
                    while (current != null)
                    {
                        result.Add(current.Coordinate);
                        current = current.Parent;
                    }

                    result.Reverse();
                    return result;
                });
        }

        public int Distance { get; }

        public IEnumerator<Coordinate> GetEnumerator()
            => _lazyList.Value.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
            => GetEnumerator();

        public int Count => _lazyList.Value.Count;
        public Coordinate this[int index] => _lazyList.Value[index];
    }
}
