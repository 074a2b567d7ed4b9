namespace EvbeZo.LongTermPath
{
    public interface ISortTermPathFinder
    {
        /// <summary>
        /// Expects the plan's first element to be the current position.
        /// </summary>
        IPath<Coordinate> Find(IPath<Coordinate> longTermPath, Coordinate opponentCoordinate);
    }
}
