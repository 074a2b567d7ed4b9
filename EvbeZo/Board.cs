/*
 * Wraps a two-dimensional array as a grid indexed by row and column, where rows count downward.
 * Enumeration yields every cell in row-major order, paired with its Coordinate. GetNeighbors
 * yields the up to four orthogonal cells that lie on the board, and the path finders use these to
 * read cell values and walk the grid.
 */
using System.Collections;
using System.Collections.Generic;

namespace EvbeZo
{
    public class Board<TValue> : IEnumerable<Cell<TValue>>
    {
        private readonly TValue[,] _board;
        public Board(TValue[,] board)
        {
            // The array is kept, not copied, so later writes to it show through the board.
            _board = board ?? throw new System.ArgumentNullException(nameof(board));

            RowCount = _board.GetLength(0);
            ColumnCount = _board.GetLength(1);
        }

        public int RowCount { get; }
        public int ColumnCount { get; }

        public Cell<TValue> this[Coordinate coordinate]
            => new Cell<TValue>(coordinate, this[coordinate.Row, coordinate.Column]);

        public TValue this[int row, int column]
            => _board[row, column];

        public IEnumerator<Cell<TValue>> GetEnumerator()
           => GetCells().GetEnumerator();

        /// <summary>
        /// Yields in the fixed order Up, Down, Left, Right and skips off-board cells, so a corner
        /// such as (0,0) yields only Down and Right.
        /// </summary>
        public IEnumerable<Cell<TValue>> GetNeighbors(Coordinate coordinate)
        {
            if (IsInRange(coordinate.Up))
            {
                yield return this[coordinate.Up];
            }

            if (IsInRange(coordinate.Down))
            {
                yield return this[coordinate.Down];
            }

            if (IsInRange(coordinate.Left))
            {
                yield return this[coordinate.Left];
            }

            if (IsInRange(coordinate.Right))
            {
                yield return this[coordinate.Right];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
            => GetEnumerator();

        private IEnumerable<Cell<TValue>> GetCells()
        {
            for (var row = 0; row < _board.GetLength(0); row++)
            {
                for (var column = 0; column < _board.GetLength(1); column++)
                {
                    yield return new Cell<TValue>(new Coordinate(row, column), _board[row, column]);
                }
            }
        }

        private bool IsInRange(Coordinate coordinate)
            => coordinate.IsInRange(RowCount, ColumnCount);
    }
}
