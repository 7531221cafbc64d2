/*
 * Stores one Load per case in an array sized from the cursor's count at construction. Assign fills
 * a slot by index, and the getters read the slot at the cursor's current position, so the cursor
 * has to be moved to a case before its values are read. DataTable wraps the same array for the
 * report, with all seven values as columns.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of a weld group: the forces along the group's axes (x and y in its plane, z out
    /// of it) and the moments about them, at the group's centroid; written by index, read at the
    /// cursor.
    /// </summary>
    internal class WeldGroupDesignLoads
    {
        /// <summary>
        /// Immutable: a case is replaced as a whole by a new Assign, never edited field by field.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_pux, m_puy, m_puz, m_mux, m_muy, m_muz;

            public Load(string description, double pux, double puy, double puz, double mux, double muy, double muz)
            {
                m_description = description;
                m_pux = pux;
                m_puy = puy;
                m_puz = puz;
                m_mux = mux;
                m_muy = muy;
                m_muz = muz;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "Pux", DataType.FORCE)]
            public double Pux { get { return m_pux; } }

            [DataTableColumn(2, "Puy", DataType.FORCE)]
            public double Puy { get { return m_puy; } }

            [DataTableColumn(3, "Puz", DataType.FORCE)]
            public double Puz { get { return m_puz; } }

            [DataTableColumn(4, "Mux", DataType.MOMENT)]
            public double Mux { get { return m_mux; } }

            [DataTableColumn(5, "Muy", DataType.MOMENT)]
            public double Muy { get { return m_muy; } }

            [DataTableColumn(6, "Muz", DataType.MOMENT)]
            public double Muz { get { return m_muz; } }
        }

        /// <summary>
        /// A slot never assigned stays default, with zero forces and moments and a null
        /// description.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public WeldGroupDesignLoads(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // The length is fixed here while Count reads the cursor live; Assign indices outside
            // 0..length-1 throw.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double pux, double puy, double puz, double mux, double muy, double muz)
        {
            m_loads[index] = new Load(description, pux, puy, puz, mux, muy, muz);
        }

        /// <summary>
        /// Returns a copy of the struct at the cursor, so every getter below depends on Current
        /// being within the array.
        /// </summary>
        private Load Current { get { return m_loads[m_loadsCursor.Current]; } }

        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return Current.Description; } }
        public double Pux() { return Current.Pux; }
        public double Puy() { return Current.Puy; }
        public double Puz() { return Current.Puz; }
        public double Mux() { return Current.Mux; }
        public double Muy() { return Current.Muy; }
        public double Muz() { return Current.Muz; }
        /// <summary>
        /// A new table over the live array on each access, unassigned slots included.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
