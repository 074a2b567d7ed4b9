/*
 * Stores a planned path between calls and hands it back later.
 */
using System.Collections.Generic;

namespace EvbeZo
{
    public interface ICache
    {
        bool TryGetNextCoordinate(out IEnumerable<Coordinate> path);
        void SetPath(IEnumerable<Coordinate> path);
    }
}
