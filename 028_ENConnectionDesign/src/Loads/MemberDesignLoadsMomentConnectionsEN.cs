/*
 * Stores the axial force and the in-plane and out-of-plane moments of a spliced member for each
 * load case. Cases are filled by index through Assign and read for the cursor's current case.
 * MaxAxialTension scans all cases once and caches both maxima, so values assigned after its first
 * call are not reflected. The out-of-plane moment has no accessor here and reaches the report only
 * as the MEd,z column.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a spliced member for moment connections (axial, in-plane and
    /// out-of-plane moments), one slot per case, read through the shared cursor.
    /// </summary>
    public class MemberDesignLoadsMomentConnectionsEN
    {
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mInPlaneMoment;
            private readonly double mOutOfPlaneMoment;

            public Load(string Description, double Axial, double InPlaneMoment, double OutOfPlaneMoment)
            {
                mDescription = Description;
                mAxial = Axial;
                mInPlaneMoment = InPlaneMoment;
                mOutOfPlaneMoment = OutOfPlaneMoment;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "NEd", DataType.kN)]
            public double Axial { get { return mAxial; } }
            [DataTableColumn(2, "MEd", DataType.kNm)]
            public double InPlaneMoment { get { return mInPlaneMoment; } }
            [DataTableColumn(3, "MEd,z", DataType.kNm)]
            public double OutOfPlaneMoment { get { return mOutOfPlaneMoment; } }
        }

        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// One calculator pass sets both nullable maxima together, but only the tension one is
        /// exposed.
        /// </summary>
        private double? mMaxAxialTension;
        private double? mMaxAxialCompression;

        public MemberDesignLoadsMomentConnectionsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // The array length is fixed at the cursor's count here, so Assign with an Index
            // outside that range throws.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Axial, double InPlaneMoment, double OutOfPlaneMoment)
        {
            mLoads[Index] = new Load(Description, Axial, InPlaneMoment, OutOfPlaneMoment);
        }

        public double Axial() { return mLoads[mLoadsCursor.Current].Axial; }

        public double InPlaneMoment() { return mLoads[mLoadsCursor.Current].InPlaneMoment; }

        public double MaxAxialTension()
        {
            // Only the tension cache is tested, because one calculator pass fills both. The
            // selectors split each case by sign: an axial force of 12 adds 12 to tension and 0 to
            // compression, and -8 adds 0 and -8.
            if (!mMaxAxialTension.HasValue)
                new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
                    i => Math.Max(mLoads[i].Axial, 0), i => Math.Min(mLoads[i].Axial, 0),
                    out mMaxAxialTension, out mMaxAxialCompression);
            return mMaxAxialTension.Value;
        }

        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(mLoads); } }
    }
}
