using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at the base for each load case, one slot per cursor entry (filled by ENLoadConversor);
    /// the getters return the entry at the cursor's current position.
    /// </summary>
    public class ColumnBaseDesignLoadsEN
    {
        private readonly ILoadsCursor mLoadsCursor;
        private readonly Load[] mLoads;

        public ColumnBaseDesignLoadsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColV2, ColV3, ColM22, ColM33);
        }

        public int Count => mLoadsCursor.Count;
        public string Description => mLoads[mLoadsCursor.Current].Description;
        public int ID => mLoadsCursor.CurrentID;
        public double ColAxial => mLoads[mLoadsCursor.Current].ColAxial;
        public double ColV2 => mLoads[mLoadsCursor.Current].ColV2;
        public double ColV3 => mLoads[mLoadsCursor.Current].ColV3;
        public double ColM22 => mLoads[mLoadsCursor.Current].ColM22;
        public double ColM33 => mLoads[mLoadsCursor.Current].ColM33;

        private readonly struct Load
        {
            public Load(string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
            {
                this.Description = Description;
                this.ColAxial = ColAxial;
                this.ColV2 = ColV2;
                this.ColV3 = ColV3;
                this.ColM22 = ColM22;
                this.ColM33 = ColM33;
            }

            public string Description { get; }
            public double ColAxial { get; }
            public double ColV2 { get; }
            public double ColV3 { get; }
            public double ColM22 { get; }
            public double ColM33 { get; }
        }
    }
}
