/*
 * Helpers over a set of items: Get returns a projected value when all items agree on it, AllEqual
 * reports whether they agree, and Set applies an action to every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace General.Core
{
    public class PropertyCommonValue
    {
        public R Get<T, R>(IEnumerable<T> Items, Value<T, R> Value)
        {
            // Empty input and any disagreement both give default(R), so a null or zero result
            // cannot tell the two apart. The projected values are compared with object.Equals.
            if (Items.Count() == 0) return default(R);
            var First = Items.First();
            foreach (var Item in Items)
            {
                if (!object.Equals(Value(First), Value(Item))) return default(R);
            }
            return Value(First);
        }

        public bool AllEqual<T, R>(IEnumerable<T> Items, Value<T, R> Value)
        {
            if (Items.Count() == 0) return false;
            var First = Items.First();
            foreach (var Item in Items)
            {
                if (!object.Equals(Value(First), Value(Item))) return false;
            }
            return true;
        }

        public void Set<T>(IEnumerable<T> Items, Value<T> Value)
        {
            foreach (var Item in Items) Value(Item);
        }

        public delegate void Value<T>(T A);

        public delegate R Value<T, R>(T A);
    }
}
