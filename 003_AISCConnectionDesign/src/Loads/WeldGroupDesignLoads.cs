/*
 * Holds one description and six force and moment components for each load case of a weld group,
 * and serves them two ways: by explicit index, or for whichever case the shared LoadsCursor
 * currently points to. The array is sized once from the cursor's Count and filled through Assign.
 * It is then read through the cursor-driven properties, or handed whole to the report layer as a
 * data table whose columns come from the attributes on the private Load struct.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesign.Loads
{
    class WeldGroupDesignLoads
    {
        private readonly LoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;

        public WeldGroupDesignLoads(LoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Count is read only here, so if the cursor's Current later goes past this size, every
            // current-case property throws. Unassigned slots hold a default Load, with a null
            // description and all components zero.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double Pux, double Puy, double Puz, double Mux, double Muy, double Muz)
        {
            m_loads[index] = new Load(description, Pux, Puy, Puz, Mux, Muy, Muz);
        }
        
        public string GetDescription(int index)
        {
            return m_loads[index].Description;
        }

        /// <summary>
        /// Each of these reads m_loadsCursor.Current at call time, so moving the cursor switches
        /// all seven values together; nothing is cached per case.
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double Pux { get { return m_loads[m_loadsCursor.Current].Pux; } }
        public double Puy { get { return m_loads[m_loadsCursor.Current].Puy; } }
        public double Puz { get { return m_loads[m_loadsCursor.Current].Puz; } }
        public double Mux { get { return m_loads[m_loadsCursor.Current].Mux; } }
        public double Muy { get { return m_loads[m_loadsCursor.Current].Muy; } }
        public double Muz { get { return m_loads[m_loadsCursor.Current].Muz; } }
        public IDataTable DataTable
        {
            get
            {
                // A new table object is created on every read of this property.
                return new StructArrayDataTable<Load>(m_loads);
            }
        }

        private struct Load
        {
            /// <summary>
            /// The call to this() zero-initializes the struct first, which lets the constructor
            /// assign the auto-properties through their private setters.
            /// </summary>
            public Load(string description, double pux, double puy, double puz, double mux, double muy, double muz) : this()
            {
                Description = description;
                Pux = pux;
                Puy = puy;
                Puz = puz;
                Mux = mux;
                Muy = muy;
                Muz = muz;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description { get; private set; }

            [DataTableColumn(1, "Pux", typeof(LanguageStrings.AISCStrings), DataType.DataTypeForce)]
            public double Pux { get; private set; }

            [DataTableColumn(2, "Puy", typeof(LanguageStrings.AISCStrings), DataType.DataTypeForce)]
            public double Puy { get; private set; }

            [DataTableColumn(3, "Puz", typeof(LanguageStrings.AISCStrings), DataType.DataTypeForce)]
            public double Puz { get; private set; }

            [DataTableColumn(4, "Mux", typeof(LanguageStrings.AISCStrings), DataType.DataTypeMoment)]
            public double Mux { get; private set; }

            [DataTableColumn(5, "Muy", typeof(LanguageStrings.AISCStrings), DataType.DataTypeMoment)]
            public double Muy { get; private set; }

            [DataTableColumn(6, "Muz", typeof(LanguageStrings.AISCStrings), DataType.DataTypeMoment)]
            public double Muz { get; private set; }
        }
    }
}
