/*
 * Plans a multi-stop route from my coordinate within the remaining cycles.
 */
namespace EvbeZo.LongTermPath
{
    public interface ILongTermPathFinder
    {
        IPath<Coordinate> Find(Coordinate myCoordinate, Coordinate opponentCoordinate, int remainingNumberOfCycles);
    }
}
