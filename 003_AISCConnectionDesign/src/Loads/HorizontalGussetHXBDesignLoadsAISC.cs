/*
 * Stores four brace axial forces plus a description and load type per load case, and returns them
 * for the case the shared loads cursor currently points at. Assign writes whole rows by index
 * before any read. Each getter reads one field of the row at the cursor's Current position,
 * unfiltered and unchanged. There is no Count or ID member here; callers use the cursor for those.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    public class HorizontalGussetHXBDesignLoadsAISC : IHorizontalGussetHXBDesignLoadsAISC
    {
        readonly Load[] m_loads;
        readonly ILoadsCursor m_loadsCursor;

        public HorizontalGussetHXBDesignLoadsAISC(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Braces are passed in order 1 to 4, matching report columns 1 to 4; the load type is last
        /// and is not reported.
        /// </summary>
        public void Assign(int index, 
                           string Description, 
                           double brace1Axial, 
                           double brace2Axial, 
                           double brace3Axial, 
                           double brace4Axial,
                           DesignLoadType loadType)
        {
            m_loads[index] = new Load(Description, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
        }

        /// <summary>
        /// An unassigned slot returns null here, 0 for each brace force and the enum's default for
        /// LoadType.
        /// </summary>
        public string Description => m_loads[m_loadsCursor.Current].Description;

        /// <summary>
        /// The four brace getters are independent; no sum, maximum or sign split is derived from
        /// them.
        /// </summary>
        public double Brace1Axial => m_loads[m_loadsCursor.Current].Brace1Axial;

        public double Brace2Axial => m_loads[m_loadsCursor.Current].Brace2Axial;

        public double Brace3Axial => m_loads[m_loadsCursor.Current].Brace3Axial;

        public double Brace4Axial => m_loads[m_loadsCursor.Current].Brace4Axial;

        public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Rebuilt on each access from the live array; all rows appear, including any never
        /// assigned.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_brace1Axial;
            private readonly double m_brace2Axial;
            private readonly double m_brace3Axial;
            private readonly double m_brace4Axial;
            private readonly DesignLoadType m_loadType;

            public Load(string description,
                        double brace1Axial,
                        double brace2Axial,
                        double brace3Axial,
                        double brace4Axial,
                        DesignLoadType loadType)
            {
                m_description = description;
                m_brace1Axial = brace1Axial;
                m_brace2Axial = brace2Axial;
                m_brace3Axial = brace3Axial;
                m_brace4Axial = brace4Axial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description => m_description;

            /// <summary>
            /// All four brace columns share the Pu top heading but take distinct resource keys for
            /// their own captions.
            /// </summary>
            [DataTableColumn(1, "REPORT_SCR_00000327", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace1Axial => m_brace1Axial;

            [DataTableColumn(2, "REPORT_SCR_00000328", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace2Axial => m_brace2Axial;

            [DataTableColumn(3, "REPORT_SCR_00000329", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace3Axial => m_brace3Axial;

            [DataTableColumn(4, "REPORT_SCR_0000032A", typeof(LanguageStrings.AISCStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace4Axial => m_brace4Axial;

            /// <summary>
            /// Carries no column attribute, so it is kept for callers through the LoadType getter.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }
    }
}
