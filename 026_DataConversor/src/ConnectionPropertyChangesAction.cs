/*
 * Stores conversion actions in two levels: class name to a per-class table, then property ID to
 * the Action registered for it. Add creates a class's table on first use, so classes need no
 * separate registration. Both indexers return null for an unknown class or ID rather than
 * throwing. Adding an ID already present in a class, by contrast, throws ArgumentException from
 * the Dictionary.
 */
using System;
using System.Collections.Generic;

namespace DataConversor
{
    internal class ConnectionPropertyChangesAction : IConnectionPropertyChangesAction
    {
        private readonly Dictionary<string, ClassPropertiesChangesAction> mClassChanges =
            new Dictionary<string, ClassPropertiesChangesAction>();

        public IClassPropertiesChangesAction this[string ClassName]
        {
            get
            {
                if (mClassChanges.TryGetValue(ClassName, out var ClassChanges))
                {
                    return ClassChanges;
                }

                return null;
            }
        }

        // Use to deal with data conversion when changing Connection configuration's property value
        public void Add(string ClassName, string ID, Action Action)
        {
            if (!mClassChanges.TryGetValue(ClassName, out var ClassPropertiesChangesAction))
            {
                ClassPropertiesChangesAction = new ClassPropertiesChangesAction();
                mClassChanges.Add(ClassName, ClassPropertiesChangesAction);
            }

            ClassPropertiesChangesAction.Add(ID, Action);
        }

        /// <summary>
        /// Private and nested, so outside code reaches it only through the
        /// IClassPropertiesChangesAction returned by the outer indexer.
        /// </summary>
        private class ClassPropertiesChangesAction : IClassPropertiesChangesAction
        {
            private readonly Dictionary<string, Action> mChanges = new Dictionary<string, Action>();

            public Action this[string ID]
            {
                get
                {
                    if (mChanges.TryGetValue(ID, out var Action))
                    {
                        return Action;
                    }

                    return null;
                }
            }

            public void Add(string ID, Action Action)
            {
                mChanges.Add(ID, Action);
            }
        }
    }
}
