/*
 * Moves one cell toward the opponent, closing the row gap first, as a one-step path of distance 1.
 */
namespace EvbeZo.Games
{
    public class CatchGame : IGame
    {

        public IPath<Coordinate> GetNextPath(User me, User opponent, int remainingNumberOfCycles)
            => new Path<Coordinate>(new[] { me.Coordinate, me.Coordinate.GetNeighbor(me.Coordinate.NextMove(opponent.Coordinate)) }, 1);
    }
}
