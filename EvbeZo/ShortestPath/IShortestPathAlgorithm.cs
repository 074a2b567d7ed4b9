/*
 * Finds a path between two grid coordinates together with its total cost.
 */
namespace EvbeZo.ShortestPath
{
    public interface IShortestPathAlgorithm
    {
        IPath<Coordinate> Find(Coordinate from, Coordinate to);
    }
}
