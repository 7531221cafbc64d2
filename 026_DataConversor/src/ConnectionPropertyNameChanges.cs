/*
 * Stores property renames per class: each class name maps to an ordered list of old/new name
 * pairs. Add creates the class entry on first use. The indexer returns null for a class with no
 * renames, and the converters read that null as no renaming for that class's properties.
 */
using System.Collections.Generic;

namespace DataConversor
{
    class ConnectionPropertyNameChanges : IConnectionPropertyNameChanges
    {
        /// <summary>
        /// Class names compare case-sensitively; a null class name throws in both Add and the
        /// indexer.
        /// </summary>
        private readonly Dictionary<string, PropertyNameChanges> mClassChanges = new Dictionary<string, PropertyNameChanges>();
        
        public void Add(string ClassName, string OldName, string NewName)
        {
            PropertyNameChanges changes;
            if (!mClassChanges.TryGetValue(ClassName, out changes))
            {
                changes = new PropertyNameChanges();
                mClassChanges.Add(ClassName, changes);
            }

            changes.Add(OldName, NewName);
        }

        public IPropertyNameChanges this[string ClassName]
        {
            get
            {
                PropertyNameChanges changes;
                if (mClassChanges.TryGetValue(ClassName, out changes))
                {
                    return mClassChanges[ClassName];
                }

                return null;
            }
        }

        class PropertyNameChanges : IPropertyNameChanges
        {
            struct PropertyNameChange : IPropertyNameChange
            {
                readonly string mOldName;
                readonly string mNewName;

                public PropertyNameChange(string OldName, string NewName)
                {
                    mOldName = OldName;
                    mNewName = NewName;
                }

                public string OldName
                {
                    get { return mOldName; }
                }

                public string NewName
                {
                    get { return mNewName; }
                }
            }

            /// <summary>
            /// Renames in the order they were added; every duplicate of an old name is kept.
            /// </summary>
            readonly List<PropertyNameChange> mItems = new List<PropertyNameChange>();
            
            public void Add(string OldName, string NewName)
            {
                mItems.Add(new PropertyNameChange(OldName, NewName));
            }

            /// <summary>
            /// Index runs from 0 to Count-1.
            /// </summary>
            public IPropertyNameChange this[int Index]
            {
                get { return mItems[Index]; }
            }

            public int Count
            {
                get { return mItems.Count; }
            }
        }
    }
}
