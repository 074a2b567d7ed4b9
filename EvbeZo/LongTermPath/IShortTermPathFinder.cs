/*
 * Turns a long-term plan into the concrete path to its first stop.
 */
namespace EvbeZo.LongTermPath
{
    public interface IShortTermPathFinder
    {
        IPath<Coordinate> Find(IPath<Coordinate> longTermPath, Coordinate opponentCoordinate);
    }
}
