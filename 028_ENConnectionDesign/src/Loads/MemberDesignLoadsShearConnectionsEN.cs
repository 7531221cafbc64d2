/*
 * Stores the axial force, shear and in-plane moment of a spliced member for shear connections, one
 * entry per load case. Assign fills a slot by explicit index, and the getters read the slot at the
 * cursor's current position. Assignment indices must therefore follow the cursor's case numbering.
 * Nothing is cached or combined across cases.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a spliced member for shear connections (axial, shear, in-plane moment),
    /// one slot per case, read through the shared cursor.
    /// </summary>
    public class MemberDesignLoadsShearConnectionsEN
    {
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mAxial;
            /// <summary>
            /// Rup holds the case's shear force and is reported under the VEd header.
            /// </summary>
            private readonly double mRup;
            private readonly double mInPlaneMoment;

            public Load(string Description, double Axial, double Rup, double InPlaneMoment)
            {
                mDescription = Description;
                mAxial = Axial;
                mRup = Rup;
                mInPlaneMoment = InPlaneMoment;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "NEd", DataType.kN)]
            public double Axial { get { return mAxial; } }
            [DataTableColumn(2, "VEd", DataType.kN)]
            public double Rup { get { return mRup; } }
            [DataTableColumn(3, "MEd", DataType.kNm)]
            public double InPlaneMoment { get { return mInPlaneMoment; } }
        }

        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public MemberDesignLoadsShearConnectionsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // One slot per case, fixed at construction. Unassigned slots read as zero forces with
            // a null description.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Axial, double Rup, double InPlaneMoment)
        {
            // Index is not checked, so a value at or beyond the cursor's count throws
            // IndexOutOfRangeException.
            mLoads[Index] = new Load(Description, Axial, Rup, InPlaneMoment);
        }

        public double Axial() { return mLoads[mLoadsCursor.Current].Axial; }

        public double Rup() { return mLoads[mLoadsCursor.Current].Rup; }

        public double InPlaneMoment() { return mLoads[mLoadsCursor.Current].InPlaneMoment; }

        /// <summary>
        /// The report lists the description, NEd, VEd and MEd columns in the order set by the
        /// attribute indices.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(mLoads); } }
    }
}
