/*
 * Plans in two stages over one shared ShortestPathAlgorithm. A long-term search picks an ordered
 * sequence of score cells within the remaining cycles. The short-term finder then expands just the
 * first hop of that plan into a cell-by-cell path starting at my coordinate.
 */
using EvbeZo.LongTermPath;
using EvbeZo.ShortestPath;


namespace EvbeZo.Games
{
    public class OptimalPathGame : IGame
    {
        private readonly IShortTermPathFinder _shortTermPathFinder;
        private readonly ILongTermPathFinder _longTermPathFinder;

        public OptimalPathGame(int maxSearchDepth, int maxSearchBreadth, Board<int> board)
        {
            var shortestPathAlgorithm = new ShortestPathAlgorithm(board);

            _longTermPathFinder = new LongTermPathFinder(maxSearchDepth, maxSearchBreadth, shortestPathAlgorithm, board);
            _shortTermPathFinder = new ShortTermPathFinder(shortestPathAlgorithm, board);
        }

        public IPath<Coordinate> GetNextPath(User me, User opponent, int remainingNumberOfCycles)
        {
            var longTermPath = _longTermPathFinder.Find(me.Coordinate, opponent.Coordinate, remainingNumberOfCycles);
            return _shortTermPathFinder.Find(longTermPath, opponent.Coordinate);
        }
    }
}
