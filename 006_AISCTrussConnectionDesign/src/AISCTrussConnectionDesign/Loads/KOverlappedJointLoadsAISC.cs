/*
 * Keeps one record per load case of chord axial force, chord moment, and the axial forces in the
 * overlapping and overlapped branches. Callers fill slots by index with Assign. The read accessors
 * then return the values in whichever slot the shared loads cursor currently points at, so the
 * cursor position must be set before reading. Every assigned load is also appended to a separate
 * list that feeds the report table, in the order Assign was called.
 */
namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using System.Collections.Generic;
    using System.Linq;

    public class KOverlappedJointLoadsAISC : IKOverlappedJointLoadsAISC
    {
        /// <summary>
        /// One slot per load case, sized from the cursor's Count at construction. Slots never
        /// passed to Assign keep the default struct, with a null description and zero forces.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Supplies Current, the slot index every accessor reads from. It is shared with whatever
        /// code steps through the load cases.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Assigned loads in call order. Assigning the same index twice overwrites the array slot
        /// but adds a second entry here, so the report table would list both.
        /// </summary>
        private List<Load> m_validLoads;

        public KOverlappedJointLoadsAISC(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // The length is fixed here, so the cursor's Count must already cover every load case.
            // Later growth of the cursor is not picked up.
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }
        /// <summary>
        /// The index must lie between 0 and Count - 1, or the array write throws
        /// IndexOutOfRangeException. Because the write comes first, nothing is added to the list in
        /// that case.
        /// </summary>
        public void Assign(int index, string description, double chordAxial, double chordMoment, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, chordAxial, chordMoment, overlappingBranchAxial, overlappedBranchAxial, loadType);
            m_validLoads.Add(m_loads[index]);
        }

        /// <summary>
        /// Reads the slot at the cursor's Current. For example, with Current = 2 this returns the
        /// description given to Assign(2, ...), or null if slot 2 was never assigned.
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double ChordAxial()
        {
            return m_loads[m_loadsCursor.Current].ChordAxial;
        }
        public double ChordMoment()
        {
            return m_loads[m_loadsCursor.Current].ChordMoment;
        }
        public double OverlappingBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappingBranchAxial;
        }
        public double OverlappedBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappedBranchAxial;
        }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// Builds a new table on every access from a snapshot array of the assigned loads. Loads
        /// assigned afterwards appear only on the next access.
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                return new StructArrayDataTable<Load>(m_validLoads.ToArray());
            }
        }

        /// <summary>
        /// Immutable value record for one load case. The first DataTableColumn argument sets the
        /// column position in the report table; LoadType carries no such attribute.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordAxial;
            private readonly double m_chordMoment;
            private readonly double m_overlappingBranchAxial;
            private readonly double m_overlappedBranchAxial;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double chordAxial, double chordMoment, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
            {
                m_description = description;
                m_chordAxial = chordAxial;
                m_chordMoment = chordMoment;
                m_overlappingBranchAxial = overlappingBranchAxial;
                m_overlappedBranchAxial = overlappedBranchAxial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SER_0000000A", typeof(LanguageStrings.AISCTrussStrings))]
            public string Description
            {
                get { return m_description; }
            }
            [DataTableColumn(1, "Pro", General.Core.DataType.FORCE)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double ChordAxial
            {
                get { return m_chordAxial; }
            }
            [DataTableColumn(2, "Mro", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double ChordMoment
            {
                get { return m_chordMoment; }
            }
            [DataTableColumn(3, "Axi", General.Core.DataType.FORCE)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double OverlappingBranchAxial
            {
                get { return m_overlappingBranchAxial; }
            }
            [DataTableColumn(4, "Axj", General.Core.DataType.FORCE)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double OverlappedBranchAxial
            {
                get { return m_overlappedBranchAxial; }
            }
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }


    }
}
