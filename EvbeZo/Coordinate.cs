/*
 * Immutable row and column position on the grid, with value equality, Manhattan distance and
 * one-step neighbors; Up decreases Row and Down increases it. NextMove and GetNeighbor convert
 * between a target and a single step.
 */
using System;
using Newtonsoft.Json;

namespace EvbeZo
{
    public readonly struct Coordinate : IEquatable<Coordinate>
    {
        public Coordinate(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Column { get; }

        public int Row { get; }

        /// <summary>
        /// JsonIgnore keeps the derived neighbors out of serialized output, leaving only Row and
        /// Column.
        /// </summary>
        [JsonIgnore]
        public Coordinate Right => new Coordinate(Row, Column + 1);

        [JsonIgnore]
        public Coordinate Left => new Coordinate(Row, Column - 1);

        [JsonIgnore]
        public Coordinate Up => new Coordinate(Row - 1, Column);

        [JsonIgnore]
        public Coordinate Down => new Coordinate(Row + 1, Column);

        /// <summary>
        /// Manhattan distance: from (1,2) to (4,0) it is 3 + 2 = 5.
        /// </summary>
        public int GetDistance(Coordinate other)
            => Math.Abs(Column - other.Column) + Math.Abs(Row - other.Row);

        /// <summary>
        /// Upper bounds are exclusive, so on a 3 by 4 board rows 0 to 2 and columns 0 to 3 are in
        /// range.
        /// </summary>
        public bool IsInRange(int rowsCount, int columnsCount)
            => Row >= 0 && Row < rowsCount && Column >= 0 && Column < columnsCount;

        public bool Equals(Coordinate other)
            => Equals(Column, other.Column) && Equals(Row, other.Row);

        public override bool Equals(object? obj)
            => obj is Coordinate coordinate && Equals(coordinate);

        public override int GetHashCode()
            => HashCode.Combine(Column, Row);

        public static bool operator ==(Coordinate left, Coordinate right)
            => left.Equals(right);

        public static bool operator !=(Coordinate left, Coordinate right)
            => !left.Equals(right);

        /// <summary>
        /// Closes the row gap before the column gap, so from (2,2) toward (0,5) it returns Up. When
        /// to equals this coordinate no test matches and Left is returned.
        /// </summary>
        public Direction NextMove(Coordinate to)
        {
            if (to.Row > this.Row)
            {
                return Direction.Down;
            }

            if (to.Row < this.Row)
            {
                return Direction.Up;
            }

            if (to.Column > this.Column)
            {
                return Direction.Right;
            }

            return Direction.Left;
        }

        public Coordinate GetNeighbor(Direction direction)
            => direction switch
            {
                Direction.Left => Left,
                Direction.Right => Right,
                Direction.Up => Up,
                Direction.Down => Down,
                _ => throw new System.ArgumentOutOfRangeException(nameof(direction), direction, null)
            };
    }
}
