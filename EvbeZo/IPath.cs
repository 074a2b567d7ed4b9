/*
 * A read-only, indexable sequence of coordinates with a total distance.
 */
using System.Collections.Generic;

namespace EvbeZo
{
    public interface IPath<out T>: IReadOnlyCollection<T>
    {
        T this[int index] { get; }
        int Distance { get; }
    }
}
