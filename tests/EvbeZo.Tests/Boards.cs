using System.Linq;

namespace EvbeZo.Tests
{
    static class Boards
    {
        /// <summary>
        /// One string a row, values split by single spaces, as in input.txt.
        /// </summary>
        public static Board<int> Parse(params string[] rows)
        {
            var values = rows.Select(row => row.Split(' ').Select(int.Parse).ToArray()).ToArray();
            var board = new int[values.Length, values[0].Length];
            for (var row = 0; row < values.Length; row++)
            {
                for (var column = 0; column < values[0].Length; column++)
                {
                    board[row, column] = values[row][column];
                }
            }

            return new Board<int>(board);
        }
    }
}
