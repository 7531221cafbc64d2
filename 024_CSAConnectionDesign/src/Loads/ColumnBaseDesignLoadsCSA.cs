/*
 * Holds one set of factored column-base forces for each load case. A caller sizes it from an
 * ILoadsCursor and fills each slot through Assign by zero-based index. It then moves the cursor
 * and reads the single-value properties, each of which looks up the slot at the cursor's Current
 * position. The same array also feeds the report table through DataTable.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Factored column forces at a column base, one load case per cursor slot, written by index
    /// and read at the cursor's current position.
    /// </summary>
    public class ColumnBaseDesignLoadsCSA
    {
        /// <summary>
        /// Immutable record of one case. The DataTableColumn indices number Description 0, axial 1,
        /// the moments 2 and 3 and the shears 4 and 5. That order differs from the constructor's,
        /// which takes the shears before the moments.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_colAxial, m_colV2, m_colV3, m_colM22, m_colM33;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double colAxial, double colV2, double colV3, double colM22, double colM33, DesignLoadType loadType)
            {
                m_description = description;
                m_colAxial = colAxial;
                m_colV2 = colV2;
                m_colV3 = colV3;
                m_colM22 = colM22;
                m_colM33 = colM33;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "Cf", DataType.FORCE)]
            public double ColAxial { get { return m_colAxial; } }

            [DataTableColumn(2, "Mf22", DataType.MOMENT)]
            public double ColM22 { get { return m_colM22; } }

            [DataTableColumn(3, "Mf33", DataType.MOMENT)]
            public double ColM33 { get { return m_colM33; } }

            [DataTableColumn(4, "Vf2", DataType.FORCE)]
            public double ColV2 { get { return m_colV2; } }

            [DataTableColumn(5, "Vf3", DataType.FORCE)]
            public double ColV3 { get { return m_colV3; } }

            /// <summary>
            /// LoadType carries no DataTableColumn attribute, unlike the force properties above it.
            /// </summary>
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public ColumnBaseDesignLoadsCSA(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // The array length is fixed here from the cursor's Count. A slot that is never
            // assigned keeps the default struct: a null description, zero forces and the default
            // load type.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Replaces the slot at index. The index must lie in 0 to Count-1 of the cursor as it was
        /// at construction, or the array access throws IndexOutOfRangeException. All forces are
        /// positional doubles, so swapping two of them still compiles.
        /// </summary>
        public void Assign(int index, string description, double colAxial, double colV2, double colV3, double colM22, double colM33, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, colAxial, colV2, colV3, colM22, colM33, loadType);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        /// <summary>
        /// Each getter from here on indexes the array with the cursor's Current, so the cursor must
        /// sit on a valid slot before reading. ID is the exception: it comes from the cursor's
        /// CurrentID and not from the array.
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double ColAxial { get { return m_loads[m_loadsCursor.Current].ColAxial; } }
        public double ColV2 { get { return m_loads[m_loadsCursor.Current].ColV2; } }
        public double ColV3 { get { return m_loads[m_loadsCursor.Current].ColV3; } }
        public double ColM22 { get { return m_loads[m_loadsCursor.Current].ColM22; } }
        public double ColM33 { get { return m_loads[m_loadsCursor.Current].ColM33; } }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// Builds a new StructArrayDataTable over the whole array on every read, unassigned slots
        /// included.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
