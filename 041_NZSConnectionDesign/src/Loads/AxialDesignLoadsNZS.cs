/*
 * Keeps one axial design load per load case and serves the entry that the shared loads cursor
 * currently points at. The array is sized from the cursor count at construction. Assign writes at
 * the cursor's current index, so the caller must move the cursor to each case before assigning it.
 * The maximum tension and maximum compression are worked out on first request over every stored
 * load and then cached in nullable fields. DataTable exposes the same array as report rows.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    public class AxialDesignLoadsNZS
    {
        /// <summary>
        /// One immutable report row. Properties marked with DataTableColumn become table columns,
        /// while LoadType has no attribute and so stays out of the report.
        /// </summary>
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

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            { get { return m_description; } }

            [DataTableColumn(0, "N*", DataType.Force)]
            public double Axial
            { get { return m_axial; } }

            public DesignLoadType LoadType
            { get { return m_loadType; } }
        }

        private readonly ILoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;
        /// <summary>
        /// Null until CalculateMaxAxial first runs. After that, loads assigned later are not
        /// reflected in the maxima.
        /// </summary>
        private double? m_maxAxialTension;
        private double? m_maxAxialCompression;

        private double GetTension(double axial)
        {
            // Positive axial counts as tension, so 15 gives 15 and -20 gives 0.
            return Math.Max(axial, 0);
        }

        private double GetCompression(double axial)
        {
            // Returns compression as a positive magnitude, so -20 gives 20 and 15 gives 0.
            return Math.Abs(Math.Min(axial,0));
        }

        private void CalculateMaxAxial()
        {
            // The calculation is skipped only when both cached values are already set.
            if (m_maxAxialCompression != null && m_maxAxialTension != null)
                return;

            // The calculator is sized by the cursor count, which matches m_loads as long as the
            // count has not changed since construction.
            var axialMaxValues = new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(m_loadsCursor.Count);
            axialMaxValues.CalculateMaximumValues(loadIndex => GetTension(m_loads[loadIndex].Axial),
                                                  loadIndex => GetCompression(m_loads[loadIndex].Axial),
                                                  out m_maxAxialTension,
                                                  out m_maxAxialCompression);
        }

        public AxialDesignLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Entries stay default, with a null description and zero axial, until Assign fills
            // them.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(string description, double axial, DesignLoadType loadType)
        {
            // No index is passed, so the slot is whichever case the cursor is on at the time of
            // the call.
            m_loads[m_loadsCursor.Current] = new Load(description, axial, loadType);
        }

        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }

        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            // The cast relies on CalculateMaxAxial having filled the field.
            return (double)m_maxAxialCompression;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return (double)m_maxAxialTension;
        }

        public string Description
        {
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        public IDataTable DataTable
        {
            // A new table wrapper over the live array is built on each access.
            get { return new StructArrayDataTable <Load>(m_loads); }
        }
    }
}
