namespace ASConnectionDesign.Loads
{
    using ASConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using System.Collections.Generic;
    using General.Core;

    /// <summary>
    /// Exposes the loads for an overlapped K-joint.
    /// </summary>
    /// <remarks>Use case: IKOverlappedJointLoads interface to KOverlappedJointDesign class.</remarks>
    public class KOverlappedJointLoadsAS : IKOverlappedJointLoadsAS
    {
        /// <summary>
        /// Indexed by cursor position; every getter reads the slot at m_loadsCursor.Current, so a
        /// slot never assigned returns a default Load with a null description, zero forces and the
        /// default load type.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Holds only the loads passed to Assign, in call order, so the report table lists assigned
        /// combinations and skips empty slots. Assigning the same index twice adds a second row
        /// here while the array keeps only the last.
        /// </summary>
        private List<Load> m_validLoads;
        /// <summary>
        /// Initialises a new instance of the <see cref="KOverlappedJointLoadsAS"/> class, sized to the number of
        /// load combinations of the specified cursor.
        /// </summary>
        /// <param name="loadsCursor">The cursor over the load combinations.</param>
        public KOverlappedJointLoadsAS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // The array length is fixed from the cursor count at construction; an index at or
            // beyond that count throws in Assign, and combinations added to the cursor later have
            // no slot.
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }

        /// <summary>
        /// Assigns the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="loadType">TYPE.</param>
        public void Assign(int index, string description, double chordAxialLeft, double chordAxialRight, double chordMomentLeft, double chordMomentRight, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
        {
            // The array and the list receive the same struct value, so both hold identical data
            // for this call; a later Assign to the index replaces the array slot only.
            m_loads[index] = new Load(description, chordAxialLeft, chordAxialRight, chordMomentLeft, chordMomentRight, overlappingBranchAxial, overlappedBranchAxial, loadType);
            m_validLoads.Add(m_loads[index]);
        }

        /// <summary>
        /// Gets the load description.
        /// </summary>
        /// <value>
        /// The load description.
        /// </value>
        public string Description => m_loads[m_loadsCursor.Current].Description;

        /// <summary>
        /// Chords the axial left.
        /// </summary>
        /// <returns>Axial load left of the overlapping branch.</returns>
        public double ChordAxialLeft() { return m_loads[m_loadsCursor.Current].ChordAxialLeft; }

        /// <summary>
        /// Chords the axial right.
        /// </summary>
        /// <returns>Axial load right of the overlapping branch.</returns>
        public double ChordAxialRight() { return m_loads[m_loadsCursor.Current].ChordAxialRight; }

        /// <summary>
        /// Chords the moment left.
        /// </summary>
        /// <returns>In plane bending moment left of the overlapping branch.</returns>
        public double ChordMomentLeft() { return m_loads[m_loadsCursor.Current].ChordMomentLeft; }

        /// <summary>
        /// Chords the moment right.
        /// </summary>
        /// <returns>In plane bending moment right of the overlapping branch.</returns>
        public double ChordMomentRight() { return m_loads[m_loadsCursor.Current].ChordMomentRight; }

        /// <summary>
        /// Overlappings the branch axial.
        /// </summary>
        /// <returns>Axial load of the overlapping branch.</returns>
        public double OverlappingBranchAxial() { return m_loads[m_loadsCursor.Current].OverlappingBranchAxial; }

        /// <summary>
        /// Overlappeds the branch axial.
        /// </summary>
        /// <returns>Axial load of the overlapped branch.</returns>
        public double OverlappedBranchAxial() { return m_loads[m_loadsCursor.Current].OverlappedBranchAxial; }

        /// <summary>
        /// Gets the load case.
        /// </summary>
        /// <value>
        /// The load case.
        /// </value>
        public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Gets a data table containing the loads.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_validLoads.ToArray());

        /// <summary>
        /// Represents a single load case for an overlapped K-joint.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordAxialLeft;
            private readonly double m_chordAxialRight;
            private readonly double m_chordMomentLeft;
            private readonly double m_chordMomentRight;
            private readonly double m_overlappingBranchAxial;
            private readonly double m_overlappedBranchAxial;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// Initialises a new instance of the <see cref="Load"/> struct.
            /// </summary>
            /// <param name="description">Description of the load combination</param>
            /// <param name="chordAxialLeft"><see cref="ChordAxialLeft"/></param>
            /// <param name="chordAxialRight"><see cref="ChordAxialRight"/></param>
            /// <param name="chordMomentLeft"><see cref="ChordMomentLeft"/></param>
            /// <param name="chordMomentRight"><see cref="ChordMomentRight"/></param>
            /// <param name="overlappingBranchAxial"><see cref="OverlappingBranchAxial"/></param>
            /// <param name="overlappedBranchAxial"><see cref="OverlappedBranchAxial"/></param>
            /// <param name="loadType"><see cref="LoadType"/></param>
            public Load(string description, double chordAxialLeft, double chordAxialRight,
                        double chordMomentLeft, double chordMomentRight, double overlappingBranchAxial,
                        double overlappedBranchAxial, DesignLoadType loadType)
            {
                m_description = description;
                m_chordAxialLeft = chordAxialLeft;
                m_chordAxialRight = chordAxialRight;
                m_chordMomentLeft = chordMomentLeft;
                m_chordMomentRight = chordMomentRight;
                m_overlappingBranchAxial = overlappingBranchAxial;
                m_overlappedBranchAxial = overlappedBranchAxial;
                m_loadType = loadType;
            }

            /// <summary>
            /// Column order in the report follows the first attribute argument, from 0 to 6; keep
            /// the indices unique and contiguous when adding a column.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description => m_description;

            /// <summary>
            /// The chord columns share one top heading, so the report groups the four chord values
            /// beneath it.
            /// </summary>
            [DataTableColumn(1, "N*0l", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordAxialLeft => m_chordAxialLeft;

            [DataTableColumn(2, "N*0r", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordAxialRight => m_chordAxialRight;

            [DataTableColumn(3, "M*0l", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordMomentLeft => m_chordMomentLeft;

            [DataTableColumn(4, "M*0r", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordMomentRight => m_chordMomentRight;

            [DataTableColumn(5, "N*1", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000054B", typeof(ASStrings))]
            public double OverlappingBranchAxial => m_overlappingBranchAxial;

            [DataTableColumn(6, "N*2", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000054C", typeof(ASStrings))]
            public double OverlappedBranchAxial => m_overlappedBranchAxial;

            /// <summary>
            /// Has no column attribute, so the load type is kept for design use but not shown in
            /// the report table.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }
    }
}
