/*
 * Adapts LongTermPathAlgorithm to ILongTermPathFinder, holding the search limits, the shared
 * shortest path algorithm and the board. Each Find builds a fresh distance matrix factory and
 * algorithm, so the cycle budget is the remaining cycles passed in and distances are recomputed on
 * every call. The search depth and breadth stay fixed for the finder's lifetime.
 */
using EvbeZo.ShortestPath;

namespace EvbeZo.LongTermPath
{
    public class LongTermPathFinder : ILongTermPathFinder
    {
        private readonly int _maxSearchDepth;
        private readonly int _maxSearchBreadth;
        private readonly IShortestPathAlgorithm _shortestPathAlgorithm;
        private readonly Board<int> _board;

        public LongTermPathFinder(
            int maxSearchDepth,
            int maxSearchBreadth,
            IShortestPathAlgorithm shortestPathAlgorithm,
            Board<int> board)
        {
            _maxSearchDepth = maxSearchDepth;
            _maxSearchBreadth = maxSearchBreadth;
            _shortestPathAlgorithm = shortestPathAlgorithm;
            _board = board;
        }

        public IPath<Coordinate> Find(Coordinate myCoordinate, Coordinate opponentCoordinate, int remainingNumberOfCycles)
        {
            var distanceMatrixFactory = new DistanceMatrixFactory(_shortestPathAlgorithm);
            var longTermPathAlgorithm = new LongTermPathAlgorithm(_board, distanceMatrixFactory, remainingNumberOfCycles);

            return longTermPathAlgorithm.Find(myCoordinate, _maxSearchDepth, _maxSearchBreadth);
        }
    }
}
