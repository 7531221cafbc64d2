/*
 * Stores one description, axial force and load type per load case, and reads them back for
 * whichever case the shared loads cursor currently points at. Assign fills slots by index, and
 * every getter indexes by the cursor's Current position. Only the axial value is ever non-zero.
 * AmplifiedAxial applies the same Design-type filter as the beam flange loads.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Column splice loads carry only an axial force; every moment, maximum and amplified value other
    /// than the amplified axial force is reported as zero.
    /// </summary>
    public class ColumnSpliceDesignLoadsTensionConnections : IDesignLoads
    {
        readonly ILoadsCursor m_loadsCursor;
        readonly Load[] m_loads;
        readonly bool m_considerSeismicProvisions;

        /// <summary>
        /// With provisions on and a Design case holding axial 80, this returns 0; a case of any
        /// other type, or provisions off, returns 80.
        /// </summary>
        private double AmplifiedLoad(double value) =>
            !m_considerSeismicProvisions || LoadType != DesignLoadType.Design ? value : 0;

        public ColumnSpliceDesignLoadsTensionConnections(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            m_loadsCursor = loadsCursor;
            m_considerSeismicProvisions = considerSeismicProvisions;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Unlike the beam flange loads there is no cached maximum to invalidate, so Assign only
        /// writes the slot.
        /// </summary>
        public void Assign(int index, string description, double axial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, axial, loadType);
        }

        public int Count => m_loadsCursor.Count;

        public string Description => m_loads[m_loadsCursor.Current].Description;

        public int ID => m_loadsCursor.CurrentID;

        /// <summary>
        /// Returns the stored value with no load-type filtering.
        /// </summary>
        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }

        public double InPlaneMoment() => 0.0;

        public double MaxAxialCompression() => 0.0;

        public double MaxAxialTension() => 0.0;

        public double AmplifiedRup() => 0.0;

        public double AmplifiedAxial() => AmplifiedLoad(Axial());

        public double AmplifiedInPlaneMoment() => 0.0;

        public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Only Description and Axial carry column attributes, so the report has two columns.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double axial, DesignLoadType loadType)
            {
                m_description = description;
                m_axial = axial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description => m_description;            

            [DataTableColumn(1, "Pu", DataType.Force)]
            public double Axial => m_axial;

            public DesignLoadType LoadType => m_loadType;
        }
    }
}
