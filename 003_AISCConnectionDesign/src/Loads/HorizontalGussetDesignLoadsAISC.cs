/*
 * Keeps one axial force, description and load type per load case and returns them for the case the
 * shared loads cursor currently points at. Assign writes slots by index, and the getters read the
 * row at the cursor's Current position with no filtering.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    public class HorizontalGussetDesignLoadsAISC : IHorizontalGussetDesignLoadsAISC
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public HorizontalGussetDesignLoadsAISC(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string Description, double axial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(Description, axial, loadType);
        }

        public int Id => m_loadsCursor.CurrentID;

        public string Description => m_loads[m_loadsCursor.Current].Description;

        /// <summary>
        /// Reads the row's Brace1Axial field, the only force stored per case.
        /// </summary>
        public double Axial => m_loads[m_loadsCursor.Current].Brace1Axial;

        public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Rows appear with two columns: description and the axial force under a Pu top heading.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_brace1Axial;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double brace1Axial, DesignLoadType loadType)
            {
                m_description = description;
                m_brace1Axial = brace1Axial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "REPORT_SCR_00000327", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace1Axial => m_brace1Axial;

            /// <summary>
            /// Not tagged as a column, so it is kept for callers through the LoadType getter.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }
    }
}
