/*
 * Stores per load case the beam shear, axial force and in-plane moment, four flange force values,
 * column axial force, panel zone shear and a buckling force, and answers queries for the case the
 * cursor currently selects. Two helpers split raw values into a tension part, which is the
 * positive part, and a compression part, which is the negative part with its sign kept; most
 * derived accessors share them. The maximum tension and compression of beam axial force across all
 * cases are computed lazily through AxialMaximumValuesCalculator and cached in nullable fields,
 * which Assign clears. The record array also feeds a report table laid out by attributes on the
 * record struct.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;
using System;

namespace NZSConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsMomentConnectionsNZS : IDesignLoadsSupportBeamMomentConnectionsNZS, IDesignLoads
    {
        /// <summary>
        /// One record per load case, sized from the cursor count at construction and indexed by the
        /// cursor's Current value.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Null means the value is not yet computed or was cleared by Assign. CalculateMaxAxial
        /// fills both cache fields together.
        /// </summary>
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Immutable per-case record; Assign replaces a slot with a whole new record.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly double m_inPlaneMoment;
            private readonly double m_shear;
            private readonly double m_PufTop;
            private readonly double m_PufBottom ;
            private readonly double m_PufBottomLeft ;
            private readonly double m_PufTopLeft ;
            private readonly double m_columnAxial;
            private readonly double m_panelZoneShear;
            private readonly double m_maxCompressionBucklingForce;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// The parameter order puts InPlaneMoment after the four flange forces, while the
            /// report column order puts it third, so callers must follow the parameter order, not
            /// the table layout.
            /// </summary>
            public Load(string Description, double Shear, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType LoadType)
            {
                m_description = Description;
                m_shear = Shear;
                m_axial = Axial;
                m_inPlaneMoment = InPlaneMoment;
                m_PufTop = PufTop;
                m_PufBottom = PufBottom;
                m_PufTopLeft = PufTopLeft;
                m_PufBottomLeft = PufBottomLeft;
                m_columnAxial = ColumnAxial;
                m_panelZoneShear = PanelZoneShear;
                m_maxCompressionBucklingForce = MaxCompressionBucklingForce;
                m_loadType = LoadType;
            }
            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description { get { return m_description; } }
            /// <summary>
            /// Columns 1 to 3 share one top heading, 4 and 5 a second, 6 and 7 a third, and 8 and 9
            /// one each. Columns 4 and 6 share the symbol PufTop, and columns 5 and 7 share PufBot,
            /// so only the top heading tells each pair apart.
            /// </summary>
            [DataTableColumn(1, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038B", typeof(NZSStrings))]
            public double Shear { get { return m_shear; } }
            [DataTableColumn(2, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038B", typeof(NZSStrings))]
            public double Axial { get { return m_axial; } }
            [DataTableColumn(3, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038B", typeof(NZSStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }
            [DataTableColumn(4, "PufTop", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000386", typeof(NZSStrings))]
            public double PufTop { get { return m_PufTop; } }
            [DataTableColumn(5, "PufBot", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000386", typeof(NZSStrings))]
            public double PufBottom { get { return m_PufBottom; } }
            [DataTableColumn(6, "PufTop", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000387", typeof(NZSStrings))]
            public double PufTopLeft { get { return m_PufTopLeft; } }
            [DataTableColumn(7, "PufBot", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000387", typeof(NZSStrings))]
            public double PufBottomLeft { get { return m_PufBottomLeft; } }
            [DataTableColumn(8, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double ColumnAxial { get { return m_columnAxial; } }
            [DataTableColumn(9, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000388", typeof(NZSStrings))]
            public double PanelZoneShear { get { return m_panelZoneShear; } }
            /// <summary>
            /// These two fields have no column attributes, so they are not among the numbered
            /// report columns.
            /// </summary>
            public double MaxCompressionBucklingForce { get { return m_maxCompressionBucklingForce; } }
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial));
        }

        /// <summary>
        /// Returns early only when both caches hold values. Otherwise it builds a calculator over
        /// the cursor count and passes lambdas that read m_loads by index, not through the cursor,
        /// so the result does not depend on the cursor's position. The out arguments write both
        /// cache fields.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;

            AxialMaximumValuesCalculator calculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            calculator.CalculateMaximumValues(
                (int loadIndex) => GetTension(m_loads[loadIndex].Axial),
                (int loadIndex) => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension, out m_maxAxialCompression);
        }

        /// <summary>
        /// Positive part only: 30 gives 30, and -20 gives 0.
        /// </summary>
        private double GetTension(double value)
        {
            return Math.Max(value, 0.0);
        }

        /// <summary>
        /// Negative part with its sign kept: -20 gives -20, and 30 gives 0. Compression values in
        /// this class are therefore zero or negative.
        /// </summary>
        private double GetCompression(double value)
        {
            return Math.Min(value, 0.0);
        }

        public SupportBeamDesignLoadsMomentConnectionsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Replacing any record clears both cached maxima, so the next MaxAxialCompression or
        /// MaxAxialTension call rescans every case with the new values.
        /// </summary>
        public void Assign(int Index, string Description, double Shear, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType loadType)
        {
            m_loads[Index] = new Load(Description, Shear, Axial, PufTop, PufBottom, PufTopLeft, PufBottomLeft, InPlaneMoment, ColumnAxial, PanelZoneShear, MaxCompressionBucklingForce, loadType);
            m_maxAxialCompression = null;
            m_maxAxialTension = null;
        }

        public int Count
        {
            get { return m_loadsCursor.Count; }
        }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }

        /// <summary>
        /// Computes Atan2(shear, axial) and converts it to degrees. Shear 10 with axial 10 gives
        /// 45, shear 5 with axial 0 gives 90, and a negative axial force pushes the angle past 90.
        /// </summary>
        public double ForceAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(Shear(), Axial()));
        }
        public double Shear()
        {
            return m_loads[m_loadsCursor.Current].Shear;
        }
        /// <summary>
        /// The ID comes from the cursor rather than from the stored record.
        /// </summary>
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }
        public double AxialTension()
        {
            return GetTension(m_loads[m_loadsCursor.Current].Axial);
        }
        public double AxialCompression()
        {
            return GetCompression(m_loads[m_loadsCursor.Current].Axial);
        }
        public double InPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// Always returns 0.0, because no out-of-plane moment is stored per case.
        /// </summary>
        public double OutOfPlaneMoment()
        {
            return 0.0;
        }
        public double PufTop()
        {
            return m_loads[m_loadsCursor.Current].PufTop;
        }
        public double PufBottom()
        {
            return m_loads[m_loadsCursor.Current].PufBottom;
        }
        public double PufTopTension()
        {
            return GetTension(m_loads[m_loadsCursor.Current].PufTop);
        }
        public double PufBottomTension()
        {
            return GetTension(m_loads[m_loadsCursor.Current].PufBottom);
        }
        public double PufTopCompression()
        {
            return GetCompression(m_loads[m_loadsCursor.Current].PufTop);
        }
        public double PufBottomCompression()
        {
            return GetCompression(m_loads[m_loadsCursor.Current].PufBottom);
        }
        /// <summary>
        /// The left-side tension and compression variants go through PufTopLeft() and
        /// PufBottomLeft(), which read the same current record.
        /// </summary>
        public double PufTopLeftTension()
        {
            return GetTension(PufTopLeft());
        }
        public double PufBottomLeftTension()
        {
            return GetTension(PufBottomLeft());
        }
        public double PufTopLeftCompression()
        {
            return GetCompression(PufTopLeft());
        }
        public double PufBottomLeftCompression()
        {
            return GetCompression(PufBottomLeft());
        }
        /// <summary>
        /// Compares magnitudes, so the sign is lost: top -50 with bottom 30 gives 50.
        /// </summary>
        public double MaxPuf()
        {
            return Math.Max(Math.Abs(m_loads[m_loadsCursor.Current].PufTop), Math.Abs(m_loads[m_loadsCursor.Current].PufBottom));
        }
        /// <summary>
        /// Takes only the positive parts: top 40 with bottom -10 gives 40, and if both values are
        /// negative the result is 0.
        /// </summary>
        public double MaxPufTension()
        {
            return Math.Max(GetTension(m_loads[m_loadsCursor.Current].PufTop), GetTension(m_loads[m_loadsCursor.Current].PufBottom));
        }
        /// <summary>
        /// Both inputs are zero or negative, so Min picks the larger compression. Top -50 and
        /// bottom -30 give -50.
        /// </summary>
        public double MaxPufCompression()
        {
            return Math.Min(GetCompression(m_loads[m_loadsCursor.Current].PufTop), GetCompression(m_loads[m_loadsCursor.Current].PufBottom));
        }
        public double PufTopLeft()
        {
            return m_loads[m_loadsCursor.Current].PufTopLeft;
        }
        public double PufBottomLeft()
        {
            return m_loads[m_loadsCursor.Current].PufBottomLeft;
        }
        /// <summary>
        /// Same magnitude comparison as MaxPuf, applied to the left-side pair.
        /// </summary>
        public double MaxPufLeft()
        {
            return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));
        }
        /// <summary>
        /// Triggers the lazy scan on first use or after an Assign. The result covers all cases,
        /// whatever the cursor position.
        /// </summary>
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return m_maxAxialCompression.Value;
        }
        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return m_maxAxialTension.Value;
        }
        /// <summary>
        /// Keeps only the negative part of the column axial force, so a column in tension gives 0.
        /// </summary>
        public double ColumnAxialCompression()
        {
            return GetCompression(m_loads[m_loadsCursor.Current].ColumnAxial);
        }
        public double MaxCompressionBucklingForce()
        {
            return m_loads[m_loadsCursor.Current].MaxCompressionBucklingForce;
        }
        public double PanelZoneShear()
        {
            return m_loads[m_loadsCursor.Current].PanelZoneShear;
        }
        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }
        /// <summary>
        /// Builds a new table wrapper on each get over the live record array.
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                return new StructArrayDataTable<Load>(m_loads);
            }
        }
    }
}
