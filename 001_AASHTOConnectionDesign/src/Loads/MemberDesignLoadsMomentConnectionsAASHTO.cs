/*
 * Keeps one set of design forces (axial force plus in-plane and out-of-plane moment) for each
 * position of a shared loads cursor, and serves IDesignLoads queries for the cursor's current
 * position. Callers fill the slots with Assign, then step the cursor and read the forces, LoadType
 * and isComposite. DataTable exposes the full array.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.Loads
{
    public class MemberDesignLoadsMomentConnectionsAASHTO : IDesignLoads
    {
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Length is fixed from the cursor's Count at construction. Unassigned slots read as a null
        /// description, zero forces and false for isComposite.
        /// </summary>
        private readonly Load[] m_loads;

        public MemberDesignLoadsMomentConnectionsAASHTO(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index must be within 0..Count-1 of the construction-time size. For example, Assign(2,
        /// "C1", 10, 5, 0, t, true) makes Axial() return 10 and isComposite() return true while the
        /// cursor's Current is 2.
        /// </summary>
        public void Assign(int index, string description, double axial,
            double inPlaneMoment, double outOfPlaneMoment, DesignLoadType LoadType, bool isComposite)
        {
            m_loads[index] = new Load(description, axial, inPlaneMoment, outOfPlaneMoment, LoadType, isComposite);
        }

        #region IDesignLoads Members

        /// <summary>
        /// Taken from the cursor on each call, not from m_loads.Length.
        /// </summary>
        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }

        public DesignLoadType LoadType() { return m_loads[m_loadsCursor.Current].LoadType; }

        public bool isComposite() { return m_loads[m_loadsCursor.Current].IsComposite; }

        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }

        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }

        public double OutOfPlaneMoment() { return m_loads[m_loadsCursor.Current].OutOfPlaneMoment; }

        public double MaxAxialCompression() { return 0; }

        public double MaxAxialTension() { return 0; }

        /// <summary>
        /// Builds a new table over the whole array on each access, whatever the cursor position.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }

        #region Load

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly double m_inPlaneMoment;
            private readonly double m_outOfPlaneMoment;
            private readonly DesignLoadType m_LoadType;
            private readonly bool m_IsComposite;
            /// <summary>
            /// The struct is immutable, so changing a load means calling Assign again.
            /// </summary>
            public Load(string description, double axial, double inPlaneMoment, double outOfPlaneMoment, DesignLoadType LoadType, bool isComposite)
            { m_description = description; m_axial = axial; m_inPlaneMoment = inPlaneMoment; m_outOfPlaneMoment = outOfPlaneMoment; m_LoadType = LoadType; m_IsComposite = isComposite; }

            #region Properties

            [DataTableColumn(0, nameof(AASHTOStrings.REPORT_SCR_00000323), typeof(AASHTOStrings))]
            public string Description { get { return m_description; } }

            /// <summary>
            /// Axial is tagged DataType.Force, while both moments carry DataType.AxMom.
            /// </summary>
            [DataTableColumn(1, nameof(AASHTOStrings.Pu), DataType.Force)]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(2, nameof(AASHTOStrings.Mu33), DataType.AxMom)]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(3, nameof(AASHTOStrings.Mu22), DataType.AxMom)]
            public double OutOfPlaneMoment { get { return m_outOfPlaneMoment; } }

            /// <summary>
            /// Neither LoadType nor IsComposite carries a DataTableColumn attribute.
            /// </summary>
            public DesignLoadType LoadType { get { return m_LoadType; } }

            public bool IsComposite { get { return m_IsComposite; } }

            #endregion Properties
        }

        #endregion Load

        #endregion IDesignLoads Members
    }
}
