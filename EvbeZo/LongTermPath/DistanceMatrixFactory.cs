/*
 * Builds a symmetric matrix of shortest-path distances between every pair of the given
 * coordinates, where entry [i, j] relates coordinates i and j in input order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvbeZo.ShortestPath;

namespace EvbeZo.LongTermPath
{
    public class DistanceMatrixFactory
    {
        private readonly IShortestPathAlgorithm _shortestPathAlgorithm;

        public DistanceMatrixFactory(IShortestPathAlgorithm shortestPathAlgorithm)
        {
            _shortestPathAlgorithm = shortestPathAlgorithm ?? throw new System.ArgumentNullException(nameof(shortestPathAlgorithm));
        }

        public int[,] Create(IEnumerable<Coordinate> coordinates)
        {
            // An array input is used as is; any other sequence is enumerated once into an array.
            var scoreCells = coordinates as Coordinate[] ?? coordinates.ToArray();
            var distanceMatrix = new int[scoreCells.Length, scoreCells.Length];
            // Each parallel iteration fills row fromCell up to the diagonal and mirrors each
            // value, so no two iterations write the same cell. Besides reading the board, the
            // shared algorithm's Find uses only local collections.
            Parallel.For(0, scoreCells.Length, fromCell =>
            {
                for (var toCell = 0; toCell <= fromCell; toCell++)
                {
                    if (fromCell == toCell)
                    {
                        distanceMatrix[fromCell, fromCell] = 0;
                        continue;
                    }

                    var path = _shortestPathAlgorithm.Find(scoreCells[fromCell], scoreCells[toCell]);

                    // Unreachable pairs get the empty path; int.MaxValue keeps them out of every
                    // cycle budget.
                    distanceMatrix[toCell, fromCell] = distanceMatrix[fromCell, toCell] = path.Count == 0 ? int.MaxValue : path.Distance;
                }
            });



            return distanceMatrix;
        }
    }
}
