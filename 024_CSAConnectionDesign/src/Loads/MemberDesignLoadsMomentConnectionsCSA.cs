/*
 * Keeps per-case splice forces and splits the flange forces into tension and compression parts by
 * their sign. Slots are written by Assign and read at the cursor's Current position. The derived
 * methods call the plain accessors, so they always act on the same current case. The type
 * implements IDesignLoads, and DataTable exposes the stored cases for reporting.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of a spliced member for flange cover plate splices: axial force, in-plane and
    /// out-of-plane moments and the flange forces they give, written by index and read at the cursor.
    /// Tension is positive.
    /// </summary>
    public class MemberDesignLoadsMomentConnectionsCSA : IDesignLoads
    {
        /// <summary>
        /// OutOfPlaneMoment carries no DataTableColumn attribute, so the table shows axial force,
        /// in-plane moment and the two flange forces only. The member forces sit under one top
        /// heading and the flange forces under another.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial, m_inPlaneMoment, m_outOfPlaneMoment, m_pufTop, m_pufBottom;

            public Load(string description, double axial, double inPlaneMoment, double outOfPlaneMoment, double pufTop, double pufBottom)
            {
                m_description = description;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_outOfPlaneMoment = outOfPlaneMoment;
                m_pufTop = pufTop;
                m_pufBottom = pufBottom;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(2, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            public double OutOfPlaneMoment { get { return m_outOfPlaneMoment; } }

            [DataTableColumn(3, "PufTop", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double PufTop { get { return m_pufTop; } }

            [DataTableColumn(4, "PufBot", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double PufBottom { get { return m_pufBottom; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MemberDesignLoadsMomentConnectionsCSA(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Sized once from the cursor's Count. Slots never assigned hold zeros and a null
            // description.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Positional order is axial, in-plane moment, out-of-plane moment, top flange force,
        /// bottom flange force. All are doubles, so a swap compiles. An index outside 0 to Count-1
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void Assign(int index, string description, double axial, double inPlaneMoment, double outOfPlaneMoment, double pufTop, double pufBottom)
        {
            m_loads[index] = new Load(description, axial, inPlaneMoment, outOfPlaneMoment, pufTop, pufBottom);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// Every accessor below reads the slot at the cursor's Current index; moving the cursor
        /// changes what all of them return.
        /// </summary>
        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        public double OutOfPlaneMoment() { return m_loads[m_loadsCursor.Current].OutOfPlaneMoment; }
        public double PufTop() { return m_loads[m_loadsCursor.Current].PufTop; }
        public double PufBottom() { return m_loads[m_loadsCursor.Current].PufBottom; }
        /// <summary>
        /// Clamps the flange force at zero from below: PufTop 5 gives 5, and PufTop -4 gives 0.
        /// </summary>
        public double PufTopTension() { return Math.Max(PufTop(), 0.0); }
        public double PufBottomTension() { return Math.Max(PufBottom(), 0.0); }
        /// <summary>
        /// Gives the larger tensile flange force and is never negative. Top 5 and bottom -3 give 5;
        /// when both flanges are compressive the result is 0.
        /// </summary>
        public double MaxPufTension() { return Math.Max(PufTopTension(), PufBottomTension()); }
        /// <summary>
        /// The most compressive flange force, negative or zero: top -2 and bottom -6 give -6.
        /// </summary>
        public double MaxPufCompression() { return Math.Min(Math.Min(PufTop(), 0.0), Math.Min(PufBottom(), 0.0)); }
        /// <summary>
        /// Builds a new StructArrayDataTable over every slot on each read.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
