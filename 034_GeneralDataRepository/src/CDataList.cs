/*
 * Wraps a fixed-length array that serves as column storage. The constructor sets the length once,
 * and the array itself rejects bad indices. Equals compares lengths first and then compares the
 * items pairwise with object.Equals.
 */
namespace General.DataRepository
{
    class CDataList<TData>
    {
        readonly TData[] mData;

        private bool CompareValues(CDataList<TData> Other)
        {
            if (Count != Other.Count) return false;
            for (int index = 0; index < Count; index++)
            {
                if (!Equals(this[index], Other[index])) return false;
            }
            return true;
        }

        public CDataList(int Capacity)
        {
            mData = new TData[Capacity];
        }

        /// <summary>
        /// Copies List into the existing array starting at index 0. A longer List throws
        /// IndexOutOfRangeException, and a shorter one leaves the remaining slots unchanged.
        /// </summary>
        public void Assign(TData[] List)
        {
            for (int index = 0; index < List.Length; index++)
            {
                this[index] = List[index];
            }
        }

        public TData this[int Index]
        {
            get
            {
                return mData[Index];
            }
            set
            {
                mData[Index] = value;
            }
        }

        public int Count
        {
            get
            {
                return mData.Length;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!GetType().Equals(obj.GetType()))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return CompareValues(obj as CDataList<TData>);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the backing array itself rather than a copy, so writes through the result change
        /// this list.
        /// </summary>
        public TData[] ToList()
        {
            return mData;
        }
    }
}
