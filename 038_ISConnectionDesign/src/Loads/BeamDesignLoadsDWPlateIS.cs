/*
 * Assign writes at an explicit index, while Axial, Shear and InPlaneMoment read at the cursor's
 * Current, so cases can be filled in any order without moving the cursor. MaxAxialCompression
 * scans all cases once through AxialMaximumValuesCalculator and caches both the tension and the
 * compression extreme in nullable fields. DataTable lists every case with V, N and M columns.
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
    /// Shear, axial force and in-plane moment per load case on a directly welded plate, assigned by
    /// index and read at the cursor's current case.
    /// </summary>
    public class BeamDesignLoadsDWPlateIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Stays null until MaxAxialCompression first runs. It is then filled together with
        /// mMaxAxialTension and never cleared, so an Assign after the first call does not change
        /// the cached result.
        /// </summary>
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;

        public BeamDesignLoadsDWPlateIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Shear, double Axial, double InPlaneMoment, DesignLoadType LoadType)
        {
            // Index must lie between 0 and Count - 1 of the cursor as it was at construction.
            mLoads[Index] = new Load(Description, Shear, Axial, InPlaneMoment, LoadType);
        }

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double Shear()
        {
            return mLoads[mLoadsCursor.Current].Shear;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// The most negative axial force over all cases (0 or less), worked out once.
        /// </summary>
        public double MaxAxialCompression()
        {
            // If either cache is missing, both are recomputed. The selectors split each axial
            // force into its positive and negative part: an axial of 50 gives 50 for tension and 0
            // for compression, and an axial of -80 gives 0 and -80. The compression result is
            // therefore never above 0.
            if (mMaxAxialCompression == null || mMaxAxialTension == null)
                new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(i => Math.Max(mLoads[i].Axial, 0), i => Math.Min(mLoads[i].Axial, 0), out mMaxAxialTension, out mMaxAxialCompression);
            return mMaxAxialCompression.Value;
        }

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_shear;
            readonly double m_axial;
            readonly double m_inPlaneMoment;
            readonly DesignLoadType m_loadType;

            public Load(string description, double shear, double axial, double inPlaneMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "V", General.Core.DataType.SHEAR)]
            public double Shear => m_shear;

            [DataTableColumn(2, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            [DataTableColumn(3, "M", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;

            /// <summary>
            /// This property has no column attribute, so the load type is not in the report table.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }
    }
}
