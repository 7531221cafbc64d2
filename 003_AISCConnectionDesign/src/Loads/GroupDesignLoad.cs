/*
 * Keeps per-case eccentricities, shear, angle and axial force for a bolt or weld group and serves
 * them for the case the concrete LoadsCursor currently points at. Assign fills slots by index
 * before any reads. Description is the only member that takes an explicit index, so report code
 * can name any case without moving the cursor. There is no load type or amplification; values come
 * back exactly as assigned.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    internal class GroupDesignLoad
    {
        /// <summary>
        /// Typed as the concrete LoadsCursor rather than ILoadsCursor, and only its Count and
        /// Current are used here.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;

        public GroupDesignLoad(LoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Length is fixed at construction; an index at or beyond Count in Assign or
            // Description throws IndexOutOfRangeException.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Argument order is eccentricityX, eccentricityZ, shear, angle, axial, which matches the
        /// report column order.
        /// </summary>
        public void Assign(int index, string description, double eccentricityX, double eccentricityZ, double shear, double angle, double axial)
        {
            m_loads[index] = new Load(description, eccentricityX, eccentricityZ, shear, angle, axial);
        }

        public string Description(int index)
        {
            return m_loads[index].Description;
        }

        public double Shear => m_loads[m_loadsCursor.Current].Shear;

        public double Axial => m_loads[m_loadsCursor.Current].Axial;

        public double EccentricityX => m_loads[m_loadsCursor.Current].EccentricityX;

        public double EccentricityZ => m_loads[m_loadsCursor.Current].EccentricityZ;

        public double Angle => m_loads[m_loadsCursor.Current].Angle;

        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        /// <summary>
        /// The properties have private setters and are all set in the constructor, so a row cannot
        /// change after Assign.
        /// </summary>
        private struct Load
        {
            public Load(string description, double eccentricityX, double eccentricityZ, double shear, double angle, double axial)
            {
                Description = description;
                Shear = shear;
                EccentricityX = eccentricityX;
                EccentricityZ = eccentricityZ;
                Angle = angle;
                Axial = axial;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description { get; private set; }

            /// <summary>
            /// EccentricityX and EccentricityZ share one top heading key, and Shear and Angle share
            /// another, so the report groups them under common headings.
            /// </summary>
            [DataTableColumn(1, "REPORT_GON_0000000A", typeof(LanguageStrings.AISCStrings), DataType.Distance)]
            [DataTableColumnTopHeading("REPORT_SCR_00000487", typeof(LanguageStrings.AISCStrings))]
            public double EccentricityX { get; private set; }
            [DataTableColumn(2, "REPORT_GON_0000000B", typeof(LanguageStrings.AISCStrings), DataType.Distance)]
            [DataTableColumnTopHeading("REPORT_SCR_00000487", typeof(LanguageStrings.AISCStrings))]
            public double EccentricityZ { get; private set; }
            [DataTableColumn(3, "REPORT_GON_00000016", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_00000481", typeof(LanguageStrings.AISCStrings))]
            public double Shear { get; private set; }
            [DataTableColumn(4, "REPORT_JOA_00000007", typeof(LanguageStrings.AISCStrings), DataType.Angle)]
            [DataTableColumnTopHeading("REPORT_SCR_00000481", typeof(LanguageStrings.AISCStrings))]
            public double Angle { get; private set; }
            [DataTableColumn(5, "REPORT_GON_00000017", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("REPORT_GON_00000017", typeof(LanguageStrings.AISCStrings))]
            public double Axial { get; private set; }
        }
    }
}
