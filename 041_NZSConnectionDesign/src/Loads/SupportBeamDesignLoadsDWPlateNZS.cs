/*
 * Extends the plate loads of its base with the supporting member's own axial force and moment for
 * each load case. Assign writes the plate values through the inherited six-argument overload and
 * also keeps them, together with the support forces, in this class's own array. Both stores must
 * therefore be filled through this Assign so that they agree for the case at the cursor. The
 * column accessors read this class's own array at the cursor's current position.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Directly welded plate loads on a supporting member (column or chord): the plate's shear, axial
    /// and moment, plus the support's own axial force and moment that the HSS face checks combine
    /// with them.
    /// </summary>
    public class SupportBeamDesignLoadsDWPlateNZS : BeamDesignLoadsDWPlateNZS
    {
        /// <summary>
        /// The top headings group the plate's V*, N* and M* under one heading and the support's N*
        /// and M* under another, which keeps the two N* and M* pairs apart in the report.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_shear, m_axial, m_inPlaneMoment, m_colAxial, m_colMoment;

            public Load(string description, double shear, double axial, double moment, double colAxial, double colMoment)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = moment;
                m_colAxial = colAxial;
                m_colMoment = colMoment;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(2, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(3, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(4, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double ColAxial { get { return m_colAxial; } }

            [DataTableColumn(5, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double ColMoment { get { return m_colMoment; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public SupportBeamDesignLoadsDWPlateNZS(ILoadsCursor loadsCursor) : base(loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double shear, double axial, double moment, double colAxial, double colMoment, DesignLoadType loadType)
        {
            // The six-argument call resolves to the inherited overload; the description, shear,
            // axial force and moment are kept in both stores.
            Assign(index, description, shear, axial, moment, loadType);
            m_loads[index] = new Load(description, shear, axial, moment, colAxial, colMoment);
        }

        public double ColAxial() { return m_loads[m_loadsCursor.Current].ColAxial; }

        public double ColMoment() { return m_loads[m_loadsCursor.Current].ColMoment; }

        /// <summary>
        /// Hides the inherited table, so reports through this type show the support columns too; a
        /// reference typed as the base class still gets the base table.
        /// </summary>
        public new IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
