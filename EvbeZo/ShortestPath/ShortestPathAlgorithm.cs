/*
 * A* search over the board that uses Manhattan distance as the estimate. Walls are never entered,
 * entering a bomb costs 6 and any other cell 1. The result lists coordinates from start to target
 * with that cost as Distance, or is the empty path when start equals target or the target cannot
 * be reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvbeZo.Extensions;

namespace EvbeZo.ShortestPath
{
    public class ShortestPathAlgorithm : IShortestPathAlgorithm
    {
        private readonly Board<int> _board;

        public ShortestPathAlgorithm(Board<int> board)
        {
            _board = board ?? throw new ArgumentNullException(nameof(board));
        }

        public IPath<Coordinate> Find(Coordinate from, Coordinate to)
        {
            var distance = from.GetDistance(to);

            if (distance == 0)
            {
                return EmptyPathCoordinates.Instance;
            }

            var openSetInformation = new List<ShortestPathNode>
            {
                new ShortestPathNode(0, distance, from)
            };

            var processed = new HashSet<Coordinate>();
            while (openSetInformation.Any())
            {
                // ShortestPathNode sorts larger estimates first, so the node with the smallest
                // estimated total ends up last and is removed in constant time.
                openSetInformation.Sort();
                var lastItemIndex = openSetInformation.Count - 1;
                var cellInformation = openSetInformation[lastItemIndex];
                openSetInformation.RemoveAt(lastItemIndex);

                // A coordinate is marked processed when first taken from the open set, which is by
                // its cheapest route, and is never expanded again.
                if (!processed.Add(cellInformation.Coordinate))
                {
                    continue;
                }

                foreach (var adjacentPosition in _board.GetNeighbors(cellInformation.Coordinate)
                    .Where(i => !i.IsWall() && i.Coordinate.IsInRange(_board.RowCount, _board.ColumnCount) && !processed.Contains(i.Coordinate))
                    .Select(i => i.Coordinate))
                {
                    var heuristicCost = adjacentPosition.GetDistance(to);
                    var addedDistance = _board[adjacentPosition].AddedDistance();
                    var adjacentNode = new ShortestPathNode(cellInformation.DistanceFromStart + addedDistance, heuristicCost,
                        adjacentPosition) {Parent = cellInformation};

                    // The target is accepted as soon as it is generated as a neighbor. For
                    // example, from (0,0) to (0,2) across a plain cell, (0,2) is generated with
                    // cost 2 and the three-cell path is returned.
                    if (heuristicCost == 0)
                    {
                        return new ShortestPathCoordinates(adjacentNode);
                    }

                    openSetInformation.Add(adjacentNode);
                }
            }

            return EmptyPathCoordinates.Instance;
        }
    }
}
