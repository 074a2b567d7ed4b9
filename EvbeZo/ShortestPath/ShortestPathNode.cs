/*
 * Search node holding the cost so far, the estimated total (cost so far plus remaining estimate)
 * and a parent link for rebuilding the path. CompareTo compares in reverse, so a node estimated at
 * 5 sorts before one at 3.
 */
using System;

namespace EvbeZo.ShortestPath
{
    public class ShortestPathNode : IComparable<ShortestPathNode>
    {
        private readonly int _estimatedDistance;
        public ShortestPathNode(
            int distanceFromStart,
            int distanceToEnd,
            Coordinate coordinate)
        {
            DistanceFromStart = distanceFromStart;
            _estimatedDistance = DistanceFromStart + distanceToEnd;
            Coordinate = coordinate;
        }
        public ShortestPathNode Parent { get; set; }
        public int DistanceFromStart { get; }
        public Coordinate Coordinate { get; }

        public int CompareTo(ShortestPathNode? other)
            => other._estimatedDistance.CompareTo(_estimatedDistance);
    }
}
