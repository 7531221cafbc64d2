/*
 * Stores one row of loads per load case for a beam-to-support moment connection. Callers fill the
 * rows by index through Assign. Each per-case getter then reads the row at the shared loads
 * cursor's Current position, so moving the cursor changes what every getter returns. The axial
 * extremes across all cases are computed on first request and cached. The same array also backs a
 * report table whose columns come from the attributes on the Load struct.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsMomentConnectionsIS : IDesignLoads, SteelFrameConnectionElements.Design.BoltedEndPlate.ILoad
    {
        /// <summary>
        /// Sized from the cursor's Count at construction; any slot never passed to Assign keeps the
        /// struct default of a null description and zero forces.
        /// </summary>
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Both stay null until CalculateMaxAxial fills them in one call, and neither is reset
        /// afterwards.
        /// </summary>
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;

        /// <summary>
        /// Does the work only once: after both maxima are cached it returns at once. Otherwise it
        /// hands the calculator the case count and two index-based delegates, then takes the
        /// results back through out parameters.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (mMaxAxialCompression!= null && mMaxAxialTension!= null)
                return;

            new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(AxialTensionDelegate, AxialCompressionDelegate, out mMaxAxialTension, out mMaxAxialCompression);
        }

        /// <summary>
        /// Keeps only the tension part of a case's axial force, e.g. 50 gives 50 and -30 gives 0.
        /// </summary>
        private double AxialTensionDelegate(int loadIndex)
        {
            return GetTension(mLoads[loadIndex].Axial);
        }

        private double AxialCompressionDelegate(int loadIndex)
        {
            return GetCompression(mLoads[loadIndex].Axial);
        }

        private double GetTension(double value)
        {
            return Math.Max(value, 0);
        }

        /// <summary>
        /// Compression stays signed: -30 gives -30 and 50 gives 0.
        /// </summary>
        private double GetCompression(double value)
        {
            return Math.Min(value, 0);
        }

        /// <summary>
        /// Count is read only here, so if the cursor's count changes later, the array does not
        /// resize to match it.
        /// </summary>
        public SupportBeamDesignLoadsMomentConnectionsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }


        /// <summary>
        /// Index must lie within 0 to Count-1. Assigning again replaces the row, but the cached
        /// axial maxima are not recomputed, so rows changed after MaxAxialCompression or
        /// MaxAxialTension has run are not reflected in them.
        /// </summary>
        public void Assign(int Index, string description, double shear, double axial, double inPlaneMoment, double inPlaneMomentLeft, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double panelZoneShear)
        {
            mLoads[Index] = new Load(description, shear, axial, inPlaneMoment, inPlaneMomentLeft, pufTop, pufBottom, pufTopLeft, pufBottomLeft, panelZoneShear);
        }

        /// <summary>
        /// Taken from the cursor, not from the array length.
        /// </summary>
        public int Count => mLoadsCursor.Count;

        public string Description => mLoads[mLoadsCursor.Current].Description;

        public int ID => mLoadsCursor.CurrentID;

        public double Shear()
        {
            return mLoads[mLoadsCursor.Current].Shear;
        }

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        public double InPlaneMomentLeft()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMomentLeft;
        }

        public double PufTop()
        {
            return mLoads[mLoadsCursor.Current].PufTop;
        }

        public double PufBottom()
        {
            return mLoads[mLoadsCursor.Current].PufBottom;
        }

        public double PufTopLeft()
        {
            return mLoads[mLoadsCursor.Current].PufTopLeft;
        }

        public double PufBottomLeft()
        {
            return mLoads[mLoadsCursor.Current].PufBottomLeft;
        }


        /// <summary>
        /// Keeps a negative value as it is and turns a positive one into 0, e.g. PufTop -20 gives
        /// -20 and 15 gives 0.
        /// </summary>
        public double PufTopCompression()
        {
            return Math.Min(mLoads[mLoadsCursor.Current].PufTop, 0);
        }

        public double PufBottomCompression()
        {
            return Math.Min(mLoads[mLoadsCursor.Current].PufBottom, 0);
        }

        /// <summary>
        /// Mirror of the compression getters: for example, 15 stays 15 and -20 gives 0.
        /// </summary>
        public double PufTopTension()
        {
            return Math.Max(mLoads[mLoadsCursor.Current].PufTop, 0);
        }

        public double PufBottomTension()
        {
            return Math.Max(mLoads[mLoadsCursor.Current].PufBottom, 0);
        }

        /// <summary>
        /// Returns the larger compression magnitude as a positive number. For example, PufTop -20
        /// and PufBottom -35 give 35, and if both are positive the result is 0. The Left flange
        /// values are not considered.
        /// </summary>
        public double MaxPufCompression()
        {
            return Math.Max(Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufTop)), Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufBottom)));
        }

        /// <summary>
        /// Picks the larger positive flange force, e.g. 15 and -35 give 15. Only the right-side
        /// flange values are used.
        /// </summary>
        public double MaxPufTension()
        {
            return Math.Max(Math.Max(0, mLoads[mLoadsCursor.Current].PufTop), Math.Max(0, mLoads[mLoadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// Uses all cases, not just the current one, so the result does not depend on where the
        /// cursor points.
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

        public double PanelZoneShear()
        {
            return mLoads[mLoadsCursor.Current].PanelZoneShear;
        }

        /// <summary>
        /// Builds a new table wrapper over the array on every access, so the report shows rows
        /// exactly as assigned.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        /// <summary>
        /// Immutable record of one load case; every field is set once in the constructor.
        /// </summary>
        private struct Load
        {
            readonly string m_description;
            readonly double m_shear;
            readonly double m_axial;
            readonly double m_inPlaneMoment;
            readonly double m_inPlaneMomentLeft;
            readonly double m_pufTop;
            readonly double m_pufBottom;
            readonly double m_pufTopLeft;
            readonly double m_pufBottomLeft;
            readonly double m_panelZoneShear;

            public Load(string description, double shear, double axial, double inPlaneMoment, double inPlaneMomentLeft, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double panelZoneShear)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_inPlaneMomentLeft = inPlaneMomentLeft;
                m_pufTop = pufTop;
                m_pufBottom = pufBottom;
                m_pufTopLeft = pufTopLeft;
                m_pufBottomLeft = pufBottomLeft;
                m_panelZoneShear = panelZoneShear;

            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "V1", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]
            public double Shear => m_shear;

            [DataTableColumn(2, "N", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]
            public double Axial => m_axial;

            [DataTableColumn(3, "M1", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]

            public double InPlaneMoment => m_inPlaneMoment;

            [DataTableColumn(3, "M2", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]

            public double InPlaneMomentLeft => m_inPlaneMomentLeft;

            [DataTableColumn(4, "NfTop", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]
            public double PufTop => m_pufTop;

            [DataTableColumn(5, "NfBottom ", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002EF), typeof(ISStrings))]
            public double PufBottom => m_pufBottom;

            /// <summary>
            /// The Left flange forces reuse the NfTop and NfBottom labels but sit under a separate
            /// top heading, which keeps them apart from the right-side columns.
            /// </summary>
            [DataTableColumn(6, "NfTop", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002F0), typeof(ISStrings))]
            public double PufTopLeft => m_pufTopLeft;

            [DataTableColumn(7, "NfBottom", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002F0), typeof(ISStrings))]
            public double PufBottomLeft => m_pufBottomLeft;

            [DataTableColumn(8, "Vu", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002F1), typeof(ISStrings))]
            public double PanelZoneShear => m_panelZoneShear;
        }
    }
}
