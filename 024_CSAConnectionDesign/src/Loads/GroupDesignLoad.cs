/*
 * Stores, for each load case, eccentricities along X and Z, a shear force with its angle, and an
 * axial force, in an array sized from a LoadsCursor. Cases are written by explicit index, and the
 * description is also read by explicit index. The numeric properties read the case at the cursor's
 * current position. The array is exposed as a report table in which the two eccentricities share
 * one top heading, and shear and its angle share another.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesign.Loads
{
    internal class GroupDesignLoad {
        private readonly LoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;

        public GroupDesignLoad(LoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Argument order is the two eccentricities, then shear, angle and axial, matching the
        /// struct constructor one to one.
        /// </summary>
        public void Assign(int index, string description, double eccentricityX, double eccentricityZ, double shear, double angle, double axial) {
            m_loads[index] = new Load(description, eccentricityX, eccentricityZ, shear, angle, axial);
        }

        /// <summary>
        /// Takes an index rather than the cursor position, so a description can be read for any
        /// case without moving the cursor.
        /// </summary>
        public string Description(int index) { return m_loads[index].Description;  }

        public double Shear { get { return m_loads[m_loadsCursor.Current].Shear; } }
        public double EccentricityX { get { return m_loads[m_loadsCursor.Current].EccentricityX; } }
        public double EccentricityZ { get { return m_loads[m_loadsCursor.Current].EccentricityZ; } }
        public double Angle { get { return m_loads[m_loadsCursor.Current].Angle; } }
        public double Axial { get { return m_loads[m_loadsCursor.Current].Axial; } }
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }

        /// <summary>
        /// Private setters keep each stored case unchanged after construction. Axial is get-only
        /// and can be set only in the constructor.
        /// </summary>
        private struct Load { 
            public Load (string description, double eccentricityX, double eccentricityZ, double shear, double angle, double axial) {
                Description = description;
                Shear = shear;
                EccentricityX = eccentricityX;
                EccentricityZ = eccentricityZ;
                Angle = angle;
                Axial = axial;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get; private set; }

            [DataTableColumn(1, "REPORT_GON_0000000C", typeof(LanguageStrings.CSAStrings), DataType.LENGTH)]
            [DataTableColumnTopHeading("REPORT_SER_00000070", typeof(LanguageStrings.CSAStrings))]
            public double EccentricityX { get; private set; }

            [DataTableColumn(2, "REPORT_GON_0000000D", typeof(LanguageStrings.CSAStrings), DataType.LENGTH)]
            [DataTableColumnTopHeading("REPORT_SER_00000070", typeof(LanguageStrings.CSAStrings))]
            public double EccentricityZ { get; private set; }

            [DataTableColumn(3, "REPORT_GON_00000017", typeof(LanguageStrings.CSAStrings), DataType.FORCE)]
            [DataTableColumnTopHeading("REPORT_DEP_000000B6", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get; private set; }

            [DataTableColumn(4, "REPORT_DEP_000000D7", typeof(LanguageStrings.CSAStrings), DataType.ANGLE)]
            [DataTableColumnTopHeading("REPORT_DEP_000000B6", typeof(LanguageStrings.CSAStrings))]
            public double Angle { get; private set; }

            /// <summary>
            /// Axial is the last column and the only numeric one with no top heading.
            /// </summary>
            [DataTableColumn(5, "REPORT_GON_00000018", typeof(LanguageStrings.CSAStrings), DataType.FORCE)]
            public double Axial { get; }
        }
    }
}
