/*
 * Keeps the loads of a K overlapped joint, one load case per position of an external loads cursor,
 * and answers each getter from whichever case the cursor's Current index points at. Callers fill
 * cases with Assign by index before reading them, because the class never moves the cursor and
 * only reads it. Each Assign writes the case into the indexed array and also appends a copy to a
 * separate list, which becomes the rows of the report data table in the order the cases were
 * assigned.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// K Overlapped Joint Load data that co-ordinates with the KOverlappedJointLoadsData loads cursor.
    /// </summary>
    public class KOverlappedJointLoadsNZS : IKOverlappedJointLoadsNZS
    {
        /// <summary>
        /// Immutable record of one load case; the DataTableColumn attributes fix column order 0 to
        /// 6 for the report table, while LoadType carries no column attribute.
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

            public Load(string description, double chordAxialLeft, double chordAxialRight, double chordMomentLeft, 
                         double chordMomentRight, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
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
            // Description
            [DataTableColumn(0, @"REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            {
                get { return m_description; }
            }
            [DataTableColumn(1, "N*0l", DataType.UnsignedScalarFloat)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000149", typeof(NZSStrings))]
            public double ChordAxialLeft
            {
                get { return m_chordAxialLeft; }
            }
            [DataTableColumn(2, "N*0r", DataType.UnsignedScalarFloat)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000149", typeof(NZSStrings))]
            public double ChordAxialRight
            {
                get { return m_chordAxialRight; }
            }
            [DataTableColumn(3, @"M*0l", DataType.Moment)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000149", typeof(NZSStrings))]
            public double ChordMomentLeft
            {
                get { return m_chordMomentLeft; }
            }
            [DataTableColumn(4, @"M*0r", DataType.Moment)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000149", typeof(NZSStrings))]
            public double ChordMomentRight
            {
                get { return m_chordMomentRight; }
            }
            [DataTableColumn(5, "N*1", DataType.UnsignedScalarFloat)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000143", typeof(NZSStrings))]
            public double OverlappingBranchAxial
            {
                get { return m_overlappingBranchAxial; }
            }
            [DataTableColumn(6, "N*2", DataType.UnsignedScalarFloat)]
            [DataTableColumnTopHeading(@"REPORT_SER_00000144", typeof(NZSStrings))]
            public double OverlappedBranchAxial
            {
                get { return m_overlappedBranchAxial; }
            }
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }

        /// <summary>
        /// One slot per cursor position, indexed by the same numbers as the cursor's Current; a
        /// slot never passed to Assign keeps the struct default, so its Description is null and
        /// every load reads 0.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Rows for the data table, in Assign call order rather than index order; assigning the
        /// same index twice adds two rows here while m_loads keeps only the second.
        /// </summary>
        private List<Load> m_validLoads;
        
        // Constructor.
        public KOverlappedJointLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Sized once from the cursor's Count, so valid indices are 0 to Count-1; if the cursor
            // later reports a larger Count, the array does not grow and reads past the end throw
            // IndexOutOfRangeException.
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }

        // Can't set data on the cursor directly
        /// <summary>
        /// Assign load data for specified load case.
        /// </summary>
        public void Assign(int index, string description, 
                           double chordAxialLeft, double chordAxialRight, double chordMomentLeft, double chordMomentRight, 
                           double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
        {
            // For example, Assign(2, ...) fills slot 2, and every getter then returns these values
            // whenever the cursor's Current is 2.
            m_loads[index] = new Load(description, chordAxialLeft, chordAxialRight, chordMomentLeft, chordMomentRight, 
                                      overlappingBranchAxial, overlappedBranchAxial, loadType);
            // Load is a struct, so this adds a copy of the stored case; the list entry and the
            // array slot are separate values.
            m_validLoads.Add(m_loads[index]);
        }   

        /// <summary>
        /// Cursor Load Case Description
        /// </summary>
        public string Description
        {
            // Each cursor getter reads the slot at the cursor's Current index at call time, so
            // moving the cursor elsewhere changes what every getter returns without any call on
            // this class.
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        /// <summary>
        /// Cursor Left Chord Axial Load
        /// </summary>
        public double ChordAxialLeft()
        {
          // Returns the left chord axial value of the current case; the other load getters below
          // follow the same lookup through m_loads.
          return m_loads[m_loadsCursor.Current].ChordAxialLeft;  
        }

        /// <summary>
        /// Cursor Right Chord Axial Load
        /// </summary>
        public double ChordAxialRight()
        {
            return m_loads[m_loadsCursor.Current].ChordAxialRight;
        }

        /// <summary>
        /// Cursor Left Chord Moment
        /// </summary>
        public double ChordMomentLeft()
        {
            return m_loads[m_loadsCursor.Current].ChordMomentLeft;
        }

        /// <summary>
        /// Cursor Right Chord Moment
        /// </summary>
        public double ChordMomentRight()
        {
            return m_loads[m_loadsCursor.Current].ChordMomentRight;
        }

        /// <summary>
        /// Cursor Branch 1 Axial Load
        /// </summary>
        public double OverlappingBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappingBranchAxial;
        }

        /// <summary>
        /// Cursor Branch 2 Axial Load
        /// </summary>
        public double OverlappedBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappedBranchAxial;
        }
        
        /// <summary>
        /// Load type of the cursor load case.
        /// </summary>
        public DesignLoadType LoadType
        {
            // Load type of the current case; for a slot never assigned this is the default value
            // of DesignLoadType.
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Data Table of load cases.
        /// </summary>
        public IDataTable DataTable
        {
            // Builds a new table on every access from a fresh array snapshot of the list, so cases
            // assigned afterwards appear only in tables fetched later.
            get { return new StructArrayDataTable<Load>(m_validLoads.ToArray()); }
        }
    }
}
