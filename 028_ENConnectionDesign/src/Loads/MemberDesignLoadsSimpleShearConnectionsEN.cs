/*
 * Holds one axial force and one shear force per design case, in an array sized once from the
 * cursor's count and filled by index through Assign. Shear reads the case at the cursor's current
 * position, so a check moves the shared cursor instead of passing an index. DataTable exposes
 * every case for the report, with column order and units taken from the attributes on Load.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a spliced member for simple shear connections (axial and shear), one
    /// slot per case, read through the shared cursor.
    /// </summary>
    public class MemberDesignLoadsSimpleShearConnectionsEN
    {
        /// <summary>
        /// One immutable case. The DataTableColumn attributes set its report columns: description,
        /// then NEd, then VEd, with both forces in kN.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mShear;

            public Load(string Description, double Axial, double Shear)
            {
                mDescription = Description;
                mAxial = Axial;
                mShear = Shear;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "NEd", DataType.kN)]
            public double Axial { get { return mAxial; } }
            [DataTableColumn(2, "VEd", DataType.kN)]
            public double Shear { get { return mShear; } }
        }

        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public MemberDesignLoadsSimpleShearConnectionsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // The length is fixed here from the cursor's Count. A slot that is never assigned
            // keeps the struct default: a null description and zero forces.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Axial, double Shear)
        {
            // Index must lie in 0 to Count-1, or the array throws. Assigning the same index twice
            // overwrites the earlier case.
            mLoads[Index] = new Load(Description, Axial, Shear);
        }

        public double Shear() { return mLoads[mLoadsCursor.Current].Shear; }

        /// <summary>
        /// A new table object is built on each read, over every slot including unassigned ones.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(mLoads); } }
    }
}
