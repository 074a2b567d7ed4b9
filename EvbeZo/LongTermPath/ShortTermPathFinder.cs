/*
 * Converts a long-term plan into the next concrete path, the shortest path from the plan's first
 * coordinate, my position, to its second. When the plan has no second stop, or that stop yields
 * fewer than two coordinates, it instead makes a one-step move onto the highest-valued neighbor.
 */
using System;
using System.Linq;
using EvbeZo.ShortestPath;

namespace EvbeZo.LongTermPath
{
    public class ShortTermPathFinder : IShortTermPathFinder
    {
        private readonly IShortestPathAlgorithm _shortestPathAlgorithm;
        private readonly Board<int> _board;

        public ShortTermPathFinder(
            IShortestPathAlgorithm shortestPathAlgorithm,
            Board<int> board)
        {
            _shortestPathAlgorithm = shortestPathAlgorithm;
            _board = board;
        }

        public IPath<Coordinate> Find(IPath<Coordinate> longTermPath, Coordinate opponentCoordinate)
        {
            if (longTermPath.Count < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(longTermPath), $"Invalid {longTermPath}");
            }

            var myCoordinate = longTermPath[0];
            if (longTermPath.Count < 2)
            {
                return new Path<Coordinate>(
                    new[] { myCoordinate, _board.GetNeighbors(myCoordinate).OrderBy(i => i.Value).Last().Coordinate },
                    1);
            }

            var path = _shortestPathAlgorithm.Find(longTermPath[0], longTermPath[1]);
            if (path.Count < 2)
            {
                return new Path<Coordinate>(
                    new[] { myCoordinate, _board.GetNeighbors(myCoordinate).OrderBy(i => i.Value).Last().Coordinate },
                    1);
            }

            return path;
        }
    }
}
