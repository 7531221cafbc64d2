/*
 * Holds a description and a signed axial force for each load case. They sit in an array sized from
 * the loads cursor, and both writes and reads use the cursor's current position. Positive axial
 * counts as tension and negative as compression. The largest tension and the largest compression
 * over all cases are computed once on demand and then cached. A report table is built directly
 * from the stored array.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads {
    public class AxialDesignLoadsCSA {
        private struct Load {
            private readonly string m_description ;
            private readonly double m_axial; 
    
            public Load (string description, double axial)
            {
                m_description = description;
                m_axial = axial; 
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(0, "N*", DataType.FORCE)]
            public double Axial { get { return m_axial; } }
        }

        private readonly ILoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;
        private double? m_maxAxialTension;
        private double? m_maxAxialCompression;

        /// <summary>
        /// Negative values give 0 tension: 12 gives 12 and -7 gives 0.
        /// </summary>
        private double GetTension(double axial) { return Math.Max(axial, 0); }

        /// <summary>
        /// Returns compression as a positive magnitude: -7 gives 7, and any tension gives 0.
        /// </summary>
        private double GetCompression(double axial) { return Math.Abs(Math.Min(axial, 0)); }

        /// <summary>
        /// Both maxima are filled together, so a filled pair means the pass over all loads has
        /// already run. Values assigned after the first call here are not reflected in the results.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;

            var maxAxialCalculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            maxAxialCalculator.CalculateMaximumValues(
                loadIndex => GetTension(m_loads[loadIndex].Axial),
                loadIndex => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension, out m_maxAxialCompression);
        }

        public AxialDesignLoadsCSA (ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Writes into the slot the cursor points at, so the caller moves the cursor to each case
        /// before assigning it.
        /// </summary>
        public void Assign (string description, double axial)
        {
            m_loads[m_loadsCursor.Current] = new Load(description, axial);
        }

        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }

        public double MaxAxialCompression()
        {
            CalculateMaxAxial(); 
            return m_maxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return m_maxAxialTension.Value;
        }

        public int Count { get { return m_loadsCursor.Count; } }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }

        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
