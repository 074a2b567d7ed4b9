/*
 * Beam search over the board's positive-value cells. Starting from one root path, each round keeps
 * the maxSearchBreadth paths with the best score per distance. It extends each of them to every
 * unvisited score cell still reachable within the overall cycle budget, using hop costs from a
 * distance matrix computed once per call. After at most maxSearchDepth rounds, the best surviving
 * path is unwound through its parents into a coordinate list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvbeZo.LongTermPath
{
    public class LongTermPathAlgorithm
    {
        private readonly Board<int> _board;
        private readonly DistanceMatrixFactory _distanceMatrixFactory;
        private readonly int _overallNumberOfCycles;

        public LongTermPathAlgorithm(
            Board<int> board,
            DistanceMatrixFactory distanceMatrixFactory,
            int overallNumberOfCycles)
        {
            _board = board ?? throw new ArgumentNullException(nameof(board));
            _distanceMatrixFactory = distanceMatrixFactory ?? throw new ArgumentNullException(nameof(distanceMatrixFactory));
            _overallNumberOfCycles = overallNumberOfCycles;

        }

        public IPath<Coordinate> Find(Coordinate startingPoint, int maxSearchDepth, int maxSearchBreadth)
        {
            var scoreCells = _board
                .Where(i => i.Value > 0)
                .Select(i => i.Coordinate)
                .ToList();

            // The start needs a row and column in the matrix. A positive start is already in
            // scoreCells, so adding it only here avoids a duplicate key in the dictionary below.
            if (_board[startingPoint].Value <= 0)
            {
                scoreCells.Add(startingPoint);
            }

            var indices = scoreCells.Select((coordinate, index) => (coordinate, index))
                .ToDictionary(i => i.coordinate, i => i.index);

            var distanceMatrix = _distanceMatrixFactory.Create(scoreCells);
            var roundSnailPaths = new List<SnailPath> { new SnailPath(startingPoint) };
            var snailPaths = new List<SnailPath>();
            var currentSearchDepth = 0;
            // false makes the comparer sort descending, so Take keeps the highest score per
            // distance; for example, 10 points over 4 steps (2.5) outranks 6 over 3 (2.0).
            var comparer = new SnailPathValueComparer(false);
            while (roundSnailPaths.Any() && currentSearchDepth < maxSearchDepth)
            {
                currentSearchDepth++;
                roundSnailPaths.Sort(comparer);

                snailPaths.AddRange(roundSnailPaths.Take(maxSearchBreadth));

                roundSnailPaths.Clear();

                while (snailPaths.Count > 0)
                {
                    var lastItemIndex = snailPaths.Count - 1;
                    var snailPath = snailPaths[lastItemIndex];
                    snailPaths.RemoveAt(lastItemIndex);
                    var itemIndex = indices[snailPath.Coordinate];
                    var extendedPathCount = 0;
                    for (var j = 0; j < scoreCells.Count; j++)
                    {
                        var targetCoordinate = scoreCells[j];

                        if (snailPath.Visited.Contains(targetCoordinate))
                        {
                            continue;
                        }

                        var distance = snailPath.TotalValue.Distance;
                        // Skips hops that would exceed the remaining cycles; for example, 8 spent
                        // plus a hop of 5 with 12 cycles left is rejected. Subtracting keeps an
                        // unreachable hop of int.MaxValue from overflowing.
                        if (distanceMatrix[itemIndex, j] > _overallNumberOfCycles - distance)
                        {
                            continue;
                        }

                        extendedPathCount++;
                        var snailPathValue = new SnailPathValue(_board[targetCoordinate].Value, distanceMatrix[itemIndex, j]);
                        var newSnailPath = new SnailPath(targetCoordinate, snailPathValue, snailPath);
                        roundSnailPaths.Add(newSnailPath);
                    }

                    // A path with no affordable extension is carried into the next round
                    // unchanged, so finished routes still compete in later sorts.
                    if (extendedPathCount == 0)
                    {
                        roundSnailPaths.Add(snailPath);
                        continue;
                    }

                    // The children already copied this set, and no later step reads the visited
                    // set of an extended path, so clearing it drops only unneeded data.
                    snailPath.Visited.Clear();
                }

                snailPaths.Clear();
            }

            roundSnailPaths.Sort(comparer);
            var maxPath = roundSnailPaths.FirstOrDefault();
            // If no path survives, as when maxSearchBreadth is 0, the result is an empty list with
            // distance int.MaxValue.
            var maxDistance = maxPath != null ? maxPath.TotalValue.Distance : int.MaxValue;
            var result = new List<Coordinate>();
            while (maxPath != null)
            {
                result.Add(maxPath.Coordinate);
                maxPath = maxPath.Parent;
            }

            // The walk collects coordinates from the last stop back to the root, so reversing puts
            // startingPoint first.
            result.Reverse();

            return new Path<Coordinate>(result, maxDistance);
        }
    }
}
