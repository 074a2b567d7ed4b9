/*
 * Holds a planned path and an elapsed time; TryGetNextCoordinate hands back the whole stored path
 * and reports false when it is null or empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvbeZo
{
    public class Cache : ICache
    {
        public System.TimeSpan TimeElapsed { get; set; }
        public IEnumerable<Coordinate> Path { get; set; }

        public bool TryGetNextCoordinate(out IEnumerable<Coordinate> path)
        {
            if (Path == null || !Path.Any())
            {
                path = null;
                return false;
            }

            path = Path;
            return true;
        }

        public void SetPath(IEnumerable<Coordinate> path)
            => Path = path;
    }
}
