/*
 * Wraps another IGame and follows a stored path across calls, asking the wrapped game only when
 * that path runs out or its next cell no longer holds a positive value.
 */
using System.Linq;

namespace EvbeZo.Games
{
    public class GameCachingDecorator : IGame
    {
        private readonly IGame _decorated;
        private readonly ICache _cache;
        private readonly Board<int> _board;

        public GameCachingDecorator(IGame decorated, ICache cache, Board<int> board)
        {
            _decorated = decorated;
            _cache = cache;
            _board = board;
        }

        public IPath<Coordinate> GetNextPath(User me, User opponent, int remainingNumberOfCycles)
        {
            Coordinate[]? path = null;
            if (_cache.TryGetNextCoordinate(out var cachedPath))
            {
                var cachedAnswer = cachedPath.ToArray();
                if (cachedAnswer.Length > 1 && _board[cachedAnswer[1]].Value > 0)
                {
                    path =  cachedAnswer;
                }
            }

            path ??= _decorated.GetNextPath(me, opponent, remainingNumberOfCycles).ToArray();
            // Dropping the first cell stores the remainder, so on the next turn index 0 is the
            // cell moved to and index 1 is the following step.
            _cache.SetPath(path.Skip(1).ToArray());
            return new Path<Coordinate>(path, path.Length - 1);
        }
    }
}
