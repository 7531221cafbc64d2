/*
 * Helpers that build lazy sequences: an empty one, and a one-item sequence that is empty when the
 * item is null.
 */
using System.Collections.Generic;
namespace General.Data
{
    public static class IEnumerableExtensions
    {
        public static IEnumerable<T> Empty<T>()
        {
            yield break;
        }
        public static IEnumerable<T> Yield<T>(this T item)
        {
            if (item == null)
            {
                yield break;
            }
            yield return item;
        }
    }
}
