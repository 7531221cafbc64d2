/*
 * Holds property entries captured from a data object, with each entry storing the name, value type
 * and value it was given. Entries are read back by position in the order they were added.
 */
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// Snapshot of a data object's values for COM clients, addressed by index.
    /// </summary>
    class DataProperties : IDataProperties
    {
        readonly List<IPropertyData> mItems = new List<IPropertyData>();

        public void Add(IPropertyData Item)
        {
            mItems.Add(Item);
        }

        public int Count { get { return mItems.Count; } }

        public IPropertyData PropertyData(int index)
        {
            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the list.
            return mItems[index];
        }
    }

    class StoredPropertyData : PropertyData
    {
        readonly DataValueType mType;
        readonly object mValue;

        /// <summary>
        /// The type and value are fixed at construction and returned unchanged by the overrides
        /// below.
        /// </summary>
        public StoredPropertyData(string Name, DataValueType Type, object Value) : base(Name)
        {
            mType = Type;
            mValue = Value;
        }

        protected override DataValueType GetDataType() => mType;
        protected override object GetValue() => mValue;
    }
}
