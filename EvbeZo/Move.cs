/*
 * A chosen direction paired with an optional Cache sent along as the message.
 */
namespace EvbeZo
{
    public class Move
    {
        public Move(Direction direction, Cache message = null)
        {
            Direction = direction;
            Message = message;
        }

        public Direction Direction { get; }
        
        public Cache Message { get; }
    }
}
