/*
 * A player's position on the board and current score, set once.
 */
namespace EvbeZo
{
    public readonly struct User
    {
        public User(Coordinate coordinate, int score)
        {
            Coordinate = coordinate;
            Score = score;
        }

        public Coordinate Coordinate { get; }
        public int Score { get; }
    }
}
