/*
 * One node of the long-term search: the cell reached, the path it extends, the set of cells
 * visited so far, and running score and distance totals. The root constructor leaves the totals at
 * zero. Each child copies its parent's visited set, so extending a path never alters the parent's
 * set.
 */
using System;
using System.Collections.Generic;

namespace EvbeZo.LongTermPath
{
    public class SnailPath
    {
        public SnailPath(
            Coordinate coordinate)
        {
            Coordinate = coordinate;
            Visited = new HashSet<Coordinate>{ coordinate };
        }

        public SnailPath(Coordinate lastCellCoordinate, SnailPathValue lastHopValue, SnailPath parent)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
            Coordinate = lastCellCoordinate;
            Visited = new HashSet<Coordinate>(parent.Visited) { lastCellCoordinate };
            LastHopValue = lastHopValue;
            TotalValue = parent.TotalValue + lastHopValue;
            TotalNormalizedScore = TotalValue.CalculateScore();
        }

        public SnailPath? Parent { get; }
        public HashSet<Coordinate> Visited { get; }
        public Coordinate Coordinate { get; }
        public SnailPathValue LastHopValue { get; }
        public SnailPathValue TotalValue { get; }
        public double TotalNormalizedScore { get; }
    }
}
