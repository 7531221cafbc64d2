/*
 * A generic base for table columns. It holds a name and a CDataList whose length is fixed at
 * construction, and it gives subclasses protected GetValue and SetValue for their typed indexers.
 * Clone uses reflection to build a new instance of the runtime subclass and copies the values into
 * it. Equals checks the exact runtime type and then compares the elements.
 */
namespace General.DataRepository
{
    abstract class CDataColumn<T> : IDataColumn
    {
        readonly CDataList<T> mData;
        readonly string mName;

        public abstract EColumnType Type { get; }

        public IDataColumn Clone()
        {
            // Activator needs each subclass to have a public (string, int) constructor. Passing
            // Count gives the clone the same length, so Assign fills every slot.
            CDataColumn<T> column = CreateCloneInstance();
            // ToList hands over the source's own array, but Assign copies it element by element
            // into the clone's new array, so the two columns do not share storage.
            column.CopyDataFrom(mData.ToList());
            return column;
        }

        private bool EqualType(object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType()) return false;
            return true;
        }


        protected void CopyDataFrom(T[] Source)
        {
            mData.Assign(Source);
        }

        public string Name
        {
            get
            {
                return mName;
            }
        }

        public override bool Equals(object obj)
        {
            if (!EqualType(obj)) return false;

            if (ReferenceEquals(this, obj)) return true;

            return mData.Equals((obj as CDataColumn<T>).mData);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        protected T GetValue(int Index)
        {
            return mData[Index];
        }

        protected void SetValue(int Index, T Value)
        {
            mData[Index] = Value;
        }

        private CDataColumn<T> CreateCloneInstance()
        {
            return System.Activator.CreateInstance(GetType(), new object[] { mName, mData.Count }) as CDataColumn<T>;
        }

        public CDataColumn(string Name, int Capacity)
        {
            mData = new CDataList<T>(Capacity);
            mName = Name;
        }
    }
}
