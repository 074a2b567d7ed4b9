/*
 * Reads the board's cell codes: -1 is a wall and -2 a bomb, and entering a bomb costs 6 steps
 * instead of 1.
 */
namespace EvbeZo.Extensions
{
    public static class CellExtensions
    {
        public static bool IsWall(this Cell<int> cell)
            => cell.Value == -1;

        public static bool IsBomb(this Cell<int> cell)
            => cell.Value == -2;

        public static int AddedDistance(this Cell<int> cell)
            => cell.IsBomb() ? 6 : 1;
    }
}
