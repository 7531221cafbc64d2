using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at the base for each load case (axial, both shears, both moments), one slot per
    /// case of the cursor, filled by ISLoadConversor.ConvertLoadsAxv2V3M2M3.
    /// </summary>
    public class ColumnBaseDesignLoadsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public ColumnBaseDesignLoadsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColV2, ColV3, ColM22, ColM33);
        }

        private struct Load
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
