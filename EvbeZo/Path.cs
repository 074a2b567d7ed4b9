/*
 * List-backed IPath whose Distance is supplied by the caller, not computed. The list is kept, not
 * copied, so later changes to it show through, and ToString renders the elements as a JSON array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvbeZo
{
    public class Path<T> : IPath<T>
    {
        private readonly IList<T> _path;

        public Path(IList<T> path, int distance)
        {
            _path = path ?? throw new ArgumentNullException(nameof(path));
            Distance = distance;
        }

        public IEnumerator<T> GetEnumerator()
            => _path.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
            => GetEnumerator();

        public int Count => _path.Count;
        public T this[int index] => _path[index];
        public int Distance { get; }

        public override string ToString()
            => JsonConvert.SerializeObject(_path);
    }
}
