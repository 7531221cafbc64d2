/*
 * Holds per-case forces for a beam in a moment connection and derives tension, compression and
 * peak values from them. Assign fills a slot by zero-based index and clears the cached axial
 * extremes. Per-case accessors read the cursor's Current slot through the private Current
 * property. MaxAxialTension and MaxAxialCompression instead scan all slots through
 * AxialMaximumValuesCalculator once and keep the results until the next Assign. Positive values
 * are tension; compression results come back negative or zero.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Moment connection load cases of a supported beam: shear, axial force, in-plane moment, the
    /// flange forces (Puf) of the beam and of the beam on the column's other side, the column axial
    /// force and the panel-zone shear. Written by index, read at the cursor. Tension is positive.
    /// </summary>
    public class SupportBeamDesignLoadsMomentConnectionsCSA : IDesignLoadsMomentConnectionsCSA
    {
        /// <summary>
        /// Only description, shear, axial force, in-plane moment, PufTop and PufBottom carry
        /// DataTableColumn attributes. The Left flange forces, column axial force, panel-zone
        /// shear, buckling force and load type stay out of the table.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_shear, m_axial, m_pufTop, m_pufBottom, m_pufTopLeft, m_pufBottomLeft, m_inPlaneMoment, m_columnAxial, m_panelZoneShear, m_maxCompressionBucklingForce;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double shear, double axial, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double inPlaneMoment, double columnAxial, double panelZoneShear, double maxCompressionBucklingForce, DesignLoadType loadType)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_pufTop = pufTop;
                m_pufBottom = pufBottom;
                m_pufTopLeft = pufTopLeft;
                m_pufBottomLeft = pufBottomLeft;
                m_inPlaneMoment = inPlaneMoment;
                m_columnAxial = columnAxial;
                m_panelZoneShear = panelZoneShear;
                m_maxCompressionBucklingForce = maxCompressionBucklingForce;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "V*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(2, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(3, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(4, "PufTop", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double PufTop { get { return m_pufTop; } }

            [DataTableColumn(5, "PufBot", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double PufBottom { get { return m_pufBottom; } }

            public double PufTopLeft { get { return m_pufTopLeft; } }
            public double PufBottomLeft { get { return m_pufBottomLeft; } }
            public double ColumnAxial { get { return m_columnAxial; } }
            public double PanelZoneShear { get { return m_panelZoneShear; } }
            public double MaxCompressionBucklingForce { get { return m_maxCompressionBucklingForce; } }
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Cached extremes of the axial force over all cases; null means not yet computed, or
        /// cleared by an Assign since.
        /// </summary>
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;

        /// <summary>
        /// Keeps the tensile part: 7 gives 7, and -3 gives 0.
        /// </summary>
        private static double GetTension(double value) { return Math.Max(value, 0.0); }
        /// <summary>
        /// Keeps the compressive part, still negative: -3 gives -3, and 7 gives 0.
        /// </summary>
        private static double GetCompression(double value) { return Math.Min(value, 0.0); }
        /// <summary>
        /// Copies the struct at the cursor's Current index, so the cursor must point at a valid
        /// slot.
        /// </summary>
        private Load Current { get { return m_loads[m_loadsCursor.Current]; } }

        public SupportBeamDesignLoadsMomentConnectionsCSA(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Sized once from the cursor's Count; slots never assigned read as zeros with a null
            // description.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Arguments run shear, axial, the four flange forces, then in-plane moment, column axial,
        /// panel-zone shear, buckling force and load type. These are ten positional doubles, so a
        /// swapped pair compiles and is stored silently.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double inPlaneMoment, double columnAxial, double panelZoneShear, double maxCompressionBucklingForce, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, shear, axial, pufTop, pufBottom, pufTopLeft, pufBottomLeft, inPlaneMoment, columnAxial, panelZoneShear, maxCompressionBucklingForce, loadType);
            // Any new case can change the axial extremes, so both caches are cleared and the next
            // Max call rescans every slot.
            m_maxAxialCompression = null;
            m_maxAxialTension = null;
        }

        /// <summary>
        /// Returns at once only when both caches hold values. Otherwise it gives the calculator the
        /// case count and two functions that map a slot index to the tensile and compressive parts
        /// of its stored axial force. The calculator writes both nullable fields through out.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;
            new AxialMaximumValuesCalculator(m_loadsCursor.Count).CalculateMaximumValues(
                loadIndex => GetTension(m_loads[loadIndex].Axial),
                loadIndex => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension, out m_maxAxialCompression);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public string Description { get { return Current.Description; } }
        public DesignLoadType LoadType { get { return Current.LoadType; } }
        /// <summary>
        /// V and Shear, P and Axial, and M and InPlaneMoment are pairs of names for the same stored
        /// value.
        /// </summary>
        public double V() { return Current.Shear; }
        public double Shear() { return Current.Shear; }
        public double P() { return Current.Axial; }
        public double Axial() { return Current.Axial; }
        public double AxialTension() { return GetTension(Current.Axial); }
        public double AxialCompression() { return GetCompression(Current.Axial); }
        /// <summary>
        /// Reads .Value, so it relies on CalculateMaxAxial having filled the field. The result
        /// covers all stored cases, not the cursor's current one.
        /// </summary>
        public double MaxAxialTension() { CalculateMaxAxial(); return m_maxAxialTension.Value; }
        public double MaxAxialCompression() { CalculateMaxAxial(); return m_maxAxialCompression.Value; }
        /// <summary>
        /// Exposes only the compressive part of the column axial force; a tensile column force
        /// returns 0.
        /// </summary>
        public double ColumnAxialCompression() { return GetCompression(Current.ColumnAxial); }
        /// <summary>
        /// Math.Atan2 takes shear as y and axial as x, so the angle is measured from the axial
        /// direction, in radians from -π to π before RadToDeg. Shear 1 with axial -1 gives 3π/4.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Current.Shear, Current.Axial)); }
        public double InPlaneMoment() { return Current.InPlaneMoment; }
        public double M() { return Current.InPlaneMoment; }
        /// <summary>
        /// A beam-to-column moment connection carries no out-of-plane moment.
        /// </summary>
        public double OutOfPlaneMoment() { return 0.0; }
        /// <summary>
        /// The buckling force and panel-zone shear come back exactly as assigned; nothing here
        /// derives them.
        /// </summary>
        public double MaxCompressionBucklingForce() { return Current.MaxCompressionBucklingForce; }
        public double PanelZoneShear() { return Current.PanelZoneShear; }
        public double PufTop() { return Current.PufTop; }
        public double PufBottom() { return Current.PufBottom; }
        public double PufTopLeft() { return Current.PufTopLeft; }
        public double PufBottomLeft() { return Current.PufBottomLeft; }
        /// <summary>
        /// Each Puf value, including the Left ones, is split through GetTension or GetCompression,
        /// so tension parts are never negative and compression parts never positive.
        /// </summary>
        public double PufTopTension() { return GetTension(PufTop()); }
        public double PufBottomTension() { return GetTension(PufBottom()); }
        public double PufTopCompression() { return GetCompression(PufTop()); }
        public double PufBottomCompression() { return GetCompression(PufBottom()); }
        public double PufTopLeftTension() { return GetTension(PufTopLeft()); }
        public double PufBottomLeftTension() { return GetTension(PufBottomLeft()); }
        public double PufTopLeftCompression() { return GetCompression(PufTopLeft()); }
        public double PufBottomLeftCompression() { return GetCompression(PufBottomLeft()); }
        /// <summary>
        /// Largest magnitude of the two flange forces: top 3 and bottom -8 give 8.
        /// </summary>
        public double MaxPuf() { return Math.Max(Math.Abs(PufTop()), Math.Abs(PufBottom())); }
        /// <summary>
        /// Works like MaxPuf on the Left flange forces: top -5 and bottom 2 give 5.
        /// </summary>
        public double MaxPufLeft() { return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft())); }
        /// <summary>
        /// Gives the larger tensile flange force, or 0 when both are compressive: top 4 and bottom
        /// -9 give 4.
        /// </summary>
        public double MaxPufTension() { return Math.Max(PufTopTension(), PufBottomTension()); }
        /// <summary>
        /// The most compressive flange force, negative or zero: top -2 and bottom -6 give -6.
        /// </summary>
        public double MaxPufCompression() { return Math.Min(PufTopCompression(), PufBottomCompression()); }
        /// <summary>
        /// Builds a new StructArrayDataTable over every slot on each read.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
