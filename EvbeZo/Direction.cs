/*
 * Four grid moves; RandomGame maps random integers 0 to 3 onto them in this order.
 */
namespace EvbeZo
{
    public enum Direction
    {
        Left,
        Right,
        Up,
        Down
    }
}
