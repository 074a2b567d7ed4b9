/*
 * Chooses the next path to follow from both users and the cycles left.
 */
namespace EvbeZo.Games
{
    public interface IGame
    {
        IPath<Coordinate> GetNextPath(User me, User opponent, int remainingNumberOfCycles);
    }
}
