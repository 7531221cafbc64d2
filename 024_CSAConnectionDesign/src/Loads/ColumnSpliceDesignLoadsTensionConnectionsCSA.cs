/*
 * Records a description, an axial force and a load type for each case, with storage sized from the
 * loads cursor. Cases are written by explicit index and read at the cursor's current case. Only
 * the description, axial force and load type come from stored data. The moment, both axial maxima
 * and every amplified value are constant zeros.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads {
    public class ColumnSpliceDesignLoadsTensionConnectionsCSA:IDesignLoads {
        private struct Load {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly DesignLoadType m_loadType;

            public Load (string description, double axial, DesignLoadType loadType) {
                m_description = description; 
                m_axial = axial;
                m_loadType = loadType; 
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "Pu", DataType.FORCE)]
            public double Axial { get { return m_axial; } }

            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly ILoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;
        private readonly bool m_considerSeismicProvisions;

        /// <summary>
        /// Passes the value through unless seismic provisions are on and the cursor's current case
        /// is a Design case; in that case it yields 0. The load type checked is the current case's,
        /// not one tied to the value passed in.
        /// </summary>
        private double AmplifiedLoad(double value) {
            if (!m_considerSeismicProvisions || LoadType != DesignLoadType.Design)
                return value;

            return 0;
        }

        /// <summary>
        /// The seismic flag is fixed here at construction and read by AmplifiedLoad on each call.
        /// </summary>
        public ColumnSpliceDesignLoadsTensionConnectionsCSA (ILoadsCursor loadsCursor, bool considerSeismicProvisions) {
            m_loadsCursor = loadsCursor;
            m_considerSeismicProvisions = considerSeismicProvisions;
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double axial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, axial, loadType);
        }

        public int Count { get { return m_loadsCursor.Count; } }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }

        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double InPlaneMoment() { return 0; }
        public double MaxAxialCompression() { return 0; }
        public double MaxAxialTension() { return 0; }
        public double AmplifiedRup() { return 0; }
        public double AmplifiedAxial() { return 0; }
        public double AmplifiedInPlaneMoment() { return 0; }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        

        /// <summary>
        /// The table shows only description and axial force, since the load type has no column
        /// attribute.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
