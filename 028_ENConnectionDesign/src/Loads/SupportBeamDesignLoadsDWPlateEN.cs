/*
 * Keeps, for each design case of a directly welded plate on a supporting beam or chord, the
 * interface shear, axial force and in-plane moment, the supporting member's own axial force and
 * moment, and a load type. Assign stores a case by index, and the shorter overload stores zero for
 * the supporting member's values. The accessor methods read the case at the cursor's current
 * position, so the cursor chooses the case for every read. DataTable reports all cases in six
 * columns.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Directly welded plate loads on a supporting beam or chord: the interface shear, axial force
    /// and moment of each case, with the supporting member's axial force and moment that the hollow
    /// chord checks read (zero where the caller gives none). Each accessor reads the case at the
    /// cursor.
    /// </summary>
    public class SupportBeamDesignLoadsDWPlateEN
    {
        /// <summary>
        /// One immutable case, with all fields set once by the constructor.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_shear, m_axial, m_inPlaneMoment, m_colAxial, m_colMoment;
            /// <summary>
            /// Kept with the forces so a check can tell cases apart by type. It is not among the
            /// report columns.
            /// </summary>
            private readonly DesignLoadType m_loadType;

            public Load(string description, double shear, double axial, double moment, double colAxial, double colMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = moment;
                m_colAxial = colAxial;
                m_colMoment = colMoment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "VEd", DataType.Force)]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(2, "NEd", DataType.Force)]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(3, "MEd", DataType.ForceMoment)]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            /// <summary>
            /// The supporting member's values are printed as N0,Ed and M0,Ed after the plate's own
            /// VEd, NEd and MEd.
            /// </summary>
            [DataTableColumn(4, "N0,Ed", DataType.Force)]
            public double ColAxial { get { return m_colAxial; } }

            [DataTableColumn(5, "M0,Ed", DataType.ForceMoment)]
            public double ColMoment { get { return m_colMoment; } }

            /// <summary>
            /// This is the only property without a DataTableColumn attribute.
            /// </summary>
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public SupportBeamDesignLoadsDWPlateEN(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double shear, double axial, double moment, DesignLoadType loadType)
        {
            // Forwards with colAxial and colMoment set to 0. For example, Assign(2, "LC3", 10, 5,
            // 1, type) stores 10, 5, 1, 0, 0 at slot 2.
            Assign(index, description, shear, axial, moment, 0, 0, loadType);
        }

        public void Assign(int index, string description, double shear, double axial, double moment, double colAxial, double colMoment, DesignLoadType loadType)
        {
            // Index must lie in 0 to Count-1, or the array throws. A repeated index overwrites the
            // earlier case.
            m_loads[index] = new Load(description, shear, axial, moment, colAxial, colMoment, loadType);
        }

        /// <summary>
        /// This comes from the cursor. It equals the array length only while the cursor's Count is
        /// unchanged since construction.
        /// </summary>
        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// Each reader indexes with the cursor's Current. A slot that was never assigned yields 0
        /// here and a null Description.
        /// </summary>
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        public double ColAxial() { return m_loads[m_loadsCursor.Current].ColAxial; }
        public double ColMoment() { return m_loads[m_loadsCursor.Current].ColMoment; }
        /// <summary>
        /// Builds a new table over all slots on each read.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
