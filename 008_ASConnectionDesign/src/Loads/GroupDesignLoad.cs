/*
 * Keeps, per load combination, a bolt-group load made of two eccentricities, two shear components
 * Vbv and Vbh and an axial N, plus a description, for a report table. Assign and Description take
 * an explicit index, while the value properties read the case at the concrete LoadsCursor's
 * current position. Callers therefore fill cases by index first and then move the cursor to read
 * them.
 */
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;


namespace ASConnectionDesign.Loads {
    class GroupDesignLoad {

        /// <summary>
        /// Array length is fixed from the cursor count at construction; every Assign index and
        /// every cursor position must be below it.
        /// </summary>
        public GroupDesignLoad(LoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        readonly Load[] m_loads;
        readonly ConnectionDesignFramework.Design.LoadsCursor m_loadsCursor;

        /// <summary>
        /// Stores into the given slot, overwriting any earlier load there; nothing is cached, so
        /// later reads see the new values at once.
        /// </summary>
        public void Assign(int index, string description,
                            double eccentricityX, double eccentricityZ,
                            double vbv, double vbh, double n) {
            m_loads[index] = new Load(description, eccentricityX, eccentricityZ,
                                        vbv, vbh, n);
        }

        /// <summary>
        /// Reads by the passed index, not the cursor, so it can label any case without moving the
        /// cursor.
        /// </summary>
        public string Description(int index) {
            return m_loads[index].Description;
        }
        
        public double Vbv {
            get {
                return m_loads[m_loadsCursor.Current].Vbv;
            }
        }

        public double EccentricityX {
            get {
                return m_loads[m_loadsCursor.Current].EccentricityX;
            }
        }

        public double EccentricityZ {
            get {
                return m_loads[m_loadsCursor.Current].EccentricityZ;
            }
        }

        public double Vbh {
            get {
                return m_loads[m_loadsCursor.Current].Vbh;
            }
        }

        public double N {
            get {
                return m_loads[m_loadsCursor.Current].N;
            }
        }

        public IDataTable DataTable {
            get {
                return new StructArrayDataTable<Load>(m_loads);
            }
        }

        /// <summary>
        /// The report groups columns by top-heading keys: the two eccentricities share one, Vbv and
        /// Vbh share another, N has its own, and Description has none.
        /// </summary>
        private struct Load {

            public Load(string description, double eccentricityX,
                double eccentricityZ, double vbv, double vbh, double n) {

                // A struct constructor must assign every auto-property before it returns, and N,
                // being get-only, can be set only here.
                this.Description = description;
                this.EccentricityX = eccentricityX;
                this.EccentricityZ = eccentricityZ;
                this.Vbv = vbv;
                this.Vbh = vbh;
                this.N = n;
            }

            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description { get; private set; }

            [DataTableColumn(1, "REPORT_GON_00000003",
                typeof(ASStrings), General.Core.DataType.Length)]
            [DataTableColumnTopHeading("REPORT_GON_00000002", typeof(ASStrings))]
            public double EccentricityX { get; private set; }

            [DataTableColumn(2,
            "REPORT_GON_00000004",
            typeof(ASStrings),
General.Core.DataType.Length)]
            [DataTableColumnTopHeading("REPORT_GON_00000002", typeof(ASStrings))]
            public double EccentricityZ { get; private set; }

            [DataTableColumnTopHeading("REPORT_GON_00000005", typeof(ASStrings))]
            [DataTableColumn(3, "REPORT_GON_00000006",
                typeof(ASStrings), General.Core.DataType.Load)]
            public double Vbv { get; private set; }

            [DataTableColumnTopHeading("REPORT_GON_00000005", typeof(ASStrings))]
            [DataTableColumn(4, "REPORT_GON_00000007",
                typeof(ASStrings), General.Core.DataType.Load)]
            public double Vbh { get; private set; }

            [DataTableColumnTopHeading("REPORT_GON_00000019", typeof(ASStrings))]
            [DataTableColumn(5, "REPORT_GON_0000001A",
                typeof(ASStrings), General.Core.DataType.Load)]
            public double N { get; }
        }
    }
}
