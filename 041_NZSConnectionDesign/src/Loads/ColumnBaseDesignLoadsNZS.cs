/*
 * Holds the column forces of every load case at a column base and serves the case the shared
 * cursor points at. The loads array is sized once from the cursor's count and filled slot by slot
 * through Assign. The properties then index it with the cursor's current position, so the cursor
 * must be moved between reads to walk through the cases. The same array backs the report table.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at a column base, one load case per cursor slot, written by index and read
    /// at the cursor's current position.
    /// </summary>
    public class ColumnBaseDesignLoadsNZS : IDesignLoads
    {
        /// <summary>
        /// One immutable load case. The column attributes set the report table's order, which puts
        /// the moments before the shears; the constructor takes the shears first.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_colAxial, m_colV2, m_colV3, m_colM22, m_colM33;

            public Load(string description, double colAxial, double colV2, double colV3, double colM22, double colM33)
            {
                m_description = description;
                m_colAxial = colAxial;
                m_colV2 = colV2;
                m_colV3 = colV3;
                m_colM22 = colM22;
                m_colM33 = colM33;
            }

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(NZSStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "N*", DataType.Force)]
            public double ColAxial { get { return m_colAxial; } }

            [DataTableColumn(2, "M*22", DataType.Moment)]
            public double ColM22 { get { return m_colM22; } }

            [DataTableColumn(3, "M*33", DataType.Moment)]
            public double ColM33 { get { return m_colM33; } }

            [DataTableColumn(4, "V*2", DataType.Force)]
            public double ColV2 { get { return m_colV2; } }

            [DataTableColumn(5, "V*3", DataType.Force)]
            public double ColV3 { get { return m_colV3; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public ColumnBaseDesignLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Slots never assigned stay at their default, a null description and zero forces.
            // Assign must use indexes from zero to Count minus one.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double colAxial, double colV2, double colV3, double colM22, double colM33)
        {
            m_loads[index] = new Load(description, colAxial, colV2, colV3, colM22, colM33);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double ColAxial { get { return m_loads[m_loadsCursor.Current].ColAxial; } }
        public double ColV2 { get { return m_loads[m_loadsCursor.Current].ColV2; } }
        public double ColV3 { get { return m_loads[m_loadsCursor.Current].ColV3; } }
        public double ColM22 { get { return m_loads[m_loadsCursor.Current].ColM22; } }
        public double ColM33 { get { return m_loads[m_loadsCursor.Current].ColM33; } }
        /// <summary>
        /// Builds a new table object over the stored array on every read; the cursor position plays
        /// no part.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
