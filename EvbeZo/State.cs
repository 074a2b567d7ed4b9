/*
 * Snapshot of one turn: both users, the cycle number, the board and a message string, all set once
 * in the constructor.
 */
namespace EvbeZo
{
    public class State
    {
        public State(
            User me,
            User other,
            int cycle,
            Board<int> board,
            string message)
        {
            Other = other;
            Me = me;
            Cycle = cycle;
            Board = board;
            Message = message;
        }

        public int Cycle { get; }
        public string Message { get; }
        public User Me { get; }
        public User Other { get; }
        public Board<int> Board { get; }
    }
}
