/*
 * Immutable pairing of a grid coordinate with the value stored there.
 */
namespace EvbeZo
{
    public readonly struct Cell<TValue>
    {
        public Cell(Coordinate coordinate, TValue value)
        {
            Coordinate = coordinate;
            Value = value;
        }

        public Coordinate Coordinate { get; }
        public TValue Value { get; }
    }
}
