/*
 * Keeps each case's axial force, two shears and in-plane moment in an array sized to the cursor.
 * Values are written by index through Assign and read at the cursor's Current position. Count and
 * ID come straight from the cursor, not from the array. MaxRup, MaxAxialCompression and
 * MaxAxialTension scan all cases once and cache the result in nullable fields, so call them only
 * after every Assign; a later Assign leaves the cached maxima as they were.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a supported beam for shear connections (axial force, shear, shear of the
    /// opposite beam and in-plane moment), one slot per case of the cursor, read at the cursor's
    /// current case.
    /// </summary>
    public class SupportBeamDesignLoadsShearConnectionsIS : IDesignLoads
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Null means not yet computed. Nothing resets these fields once they are set.
        /// </summary>
        private double? mMaxRup;
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;

        public SupportBeamDesignLoadsShearConnectionsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Rup fills the V column and RupLeft fills the V2 column.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment)
        {
            mLoads[Index] = new Load(Description, Axial, Rup, RupLeft, InPlaneMoment);
        }

        public int Count => mLoadsCursor.Count;

        public string Description => mLoads[mLoadsCursor.Current].Description;

        /// <summary>
        /// ID is the cursor's CurrentID, which can differ from the Current index used to pick the
        /// array slot.
        /// </summary>
        public int ID => mLoadsCursor.CurrentID;

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        /// <summary>
        /// Tension is positive: a compression gives 0.
        /// </summary>
        public double AxialTension()
        {
            return Math.Max(mLoads[mLoadsCursor.Current].Axial, 0);
        }

        public double Rup()
        {
            return mLoads[mLoadsCursor.Current].Rup;
        }

        public double RupLeft()
        {
            return mLoads[mLoadsCursor.Current].RupLeft;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// The largest shear magnitude over all cases, worked out once.
        /// </summary>
        public double MaxRup()
        {
            // Starts from 0 and keeps the largest absolute shear: Rup values of 50, -80 and 30
            // give 80. With no cases the result is 0.
            if (mMaxRup == null)
            {
                mMaxRup = 0;
                for (int i = 0; i < mLoads.Length; i++)
                    mMaxRup = Math.Max(Math.Abs(mLoads[i].Rup), mMaxRup.Value);
            }
            return mMaxRup.Value;
        }

        /// <summary>
        /// The most negative axial force over all cases (0 or less), worked out once.
        /// </summary>
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return mMaxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return mMaxAxialTension.Value;
        }

        private void CalculateMaxAxial()
        {
            // Both caches are assigned together through the out parameters below, so a null in
            // either means the scan has not run yet.
            if (mMaxAxialCompression != null && mMaxAxialTension != null)
                return;
            // The first lambda keeps only tension and the second only compression: an axial of 120
            // maps to 120 and 0, and -45 maps to 0 and -45. The calculator is given the cursor's
            // count, which matches the array length only while that count is unchanged.
            new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(i => Math.Max(mLoads[i].Axial, 0), i => Math.Min(mLoads[i].Axial, 0), out mMaxAxialTension, out mMaxAxialCompression);
        }

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_axial;
            readonly double m_rup;
            readonly double m_rupLeft;
            readonly double m_inPlaneMoment;

            public Load(string description, double axial, double rup, double rupLeft, double inPlaneMoment)
            {
                m_description = description;
                m_axial = axial;
                m_rup = rup;
                m_rupLeft = rupLeft;
                m_inPlaneMoment = inPlaneMoment;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            [DataTableColumn(2, "V", General.Core.DataType.SHEAR)]
            public double Rup => m_rup;

            [DataTableColumn(3, "V2", General.Core.DataType.SHEAR)]
            public double RupLeft => m_rupLeft;

            [DataTableColumn(4, "M", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;
        }
    }
}
