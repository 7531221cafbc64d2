/*
 * Stores one Load per case in an array sized from the cursor's Count at construction. Assign
 * writes the three groups of shear, axial force and moment at an explicit index, while Description
 * and the reading methods look up the slot at the cursor's Current when called. DataTable shows
 * all cases in ten columns: the description, then each group's V, N and M in turn.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Bolted end plate loads of a gusset support connection: shear, axial force and moment of the
    /// upper gusset, the lower gusset and the beam, with the load type, per load case.
    /// </summary>
    public class GussetSupportConnectionDesignLoadsIS
    {
        /// <summary>
        /// All fields are readonly and set only by the constructor, so a case can be changed only
        /// by replacing its slot through Assign.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_topShear, m_topAxial, m_topMoment;
            private readonly double m_bottomShear, m_bottomAxial, m_bottomMoment;
            private readonly double m_beamShear, m_beamAxial, m_beamMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double topShear, double topAxial, double topMoment, double bottomShear, double bottomAxial,
                        double bottomMoment, double beamShear, double beamAxial, double beamMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_topShear = topShear;
                m_topAxial = topAxial;
                m_topMoment = topMoment;
                m_bottomShear = bottomShear;
                m_bottomAxial = bottomAxial;
                m_bottomMoment = bottomMoment;
                m_beamShear = beamShear;
                m_beamAxial = beamAxial;
                m_beamMoment = beamMoment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;
            /// <summary>
            /// Columns 1 to 3 are the top gusset, 4 to 6 the bottom gusset and 7 to 9 the beam. The
            /// symbols repeat and there is no top heading, so only the column order tells the
            /// groups apart.
            /// </summary>
            [DataTableColumn(1, "V", DataType.FORCE)]
            public double TopShear => m_topShear;
            [DataTableColumn(2, "N", DataType.FORCE)]
            public double TopAxial => m_topAxial;
            [DataTableColumn(3, "M", DataType.MOMENT)]
            public double TopMoment => m_topMoment;
            [DataTableColumn(4, "V", DataType.FORCE)]
            public double BottomShear => m_bottomShear;
            [DataTableColumn(5, "N", DataType.FORCE)]
            public double BottomAxial => m_bottomAxial;
            [DataTableColumn(6, "M", DataType.MOMENT)]
            public double BottomMoment => m_bottomMoment;
            [DataTableColumn(7, "V", DataType.FORCE)]
            public double BeamShear => m_beamShear;
            [DataTableColumn(8, "N", DataType.FORCE)]
            public double BeamAxial => m_beamAxial;
            [DataTableColumn(9, "M", DataType.MOMENT)]
            public double BeamMoment => m_beamMoment;
            /// <summary>
            /// This property has no column attribute, so the load type is not in the report table.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public GussetSupportConnectionDesignLoadsIS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index must lie between 0 and Count - 1 of the cursor as it was at construction. Each
        /// group is given in the order shear, axial force, moment.
        /// </summary>
        public void Assign(int index, string description, double topShear, double topAxial, double topMoment, double bottomShear,
                           double bottomAxial, double bottomMoment, double beamShear, double beamAxial, double beamMoment, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, topShear, topAxial, topMoment, bottomShear, bottomAxial, bottomMoment,
                                      beamShear, beamAxial, beamMoment, loadType);
        }

        /// <summary>
        /// Count is read from the cursor each time, not taken from the array length.
        /// </summary>
        public int Count => m_loadsCursor.Count;
        public string Description => m_loads[m_loadsCursor.Current].Description;
        /// <summary>
        /// A slot that was never assigned reads as the default struct: a null description, all
        /// forces 0 and the default load type.
        /// </summary>
        public DesignLoadType LoadType() { return m_loads[m_loadsCursor.Current].LoadType; }
        public double TopShear() { return m_loads[m_loadsCursor.Current].TopShear; }
        public double TopAxial() { return m_loads[m_loadsCursor.Current].TopAxial; }
        public double TopMoment() { return m_loads[m_loadsCursor.Current].TopMoment; }
        public double BottomShear() { return m_loads[m_loadsCursor.Current].BottomShear; }
        public double BottomAxial() { return m_loads[m_loadsCursor.Current].BottomAxial; }
        public double BottomMoment() { return m_loads[m_loadsCursor.Current].BottomMoment; }
        public double BeamShear() { return m_loads[m_loadsCursor.Current].BeamShear; }
        public double BeamAxial() { return m_loads[m_loadsCursor.Current].BeamAxial; }
        public double BeamMoment() { return m_loads[m_loadsCursor.Current].BeamMoment; }
        /// <summary>
        /// Builds a new table object over m_loads on each read.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);
    }
}
