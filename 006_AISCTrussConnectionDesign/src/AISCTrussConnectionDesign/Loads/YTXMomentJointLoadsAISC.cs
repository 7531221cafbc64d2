/*
 * Stores per-load-case values of chord axial force, chord moment, branch axial force, branch
 * in-plane moment and branch out-of-plane moment, keyed by the shared load cursor's index. Assign
 * writes a record into a fixed slot and also appends it to a list used only for reporting. The
 * method accessors and the Description and LoadType properties all read the slot at the cursor's
 * Current position, so whoever drives the cursor decides which load case a design check sees. The
 * report table is rebuilt from the appended list on every read of DataTable.
 */
namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using System.Collections.Generic;
    using System.Linq;

    public class YTXMomentJointLoadsAISC : IYTXMomentJointLoadsAISC
    {
        /// <summary>
        /// Sized once from the cursor's Count. A slot that is read but was never assigned yields a
        /// null description, zero forces and moments, and the enum's default load type.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Provides Current for every accessor below. Moving it between calls switches which load
        /// case the values come from.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Holds records in assignment order, not index order. For example, Assign(1, ...) followed
        /// by Assign(0, ...) puts load 1 first in the report table.
        /// </summary>
        private List<Load> m_validLoads;

        /// <summary>
        /// The cursor must already report its final Count, because the array length cannot change
        /// afterwards.
        /// </summary>
        public YTXMomentJointLoadsAISC(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }
        /// <summary>
        /// The array write comes before the list add, so an out-of-range index throws
        /// IndexOutOfRangeException without leaving a partial entry. Reassigning an index replaces
        /// the slot but duplicates the report row.
        /// </summary>
        public void Assign(int index, string description, double chordAxial, double chordMoment, double branchAxial, double branchInPlaneMoment, double branchOutOfPlaneMoment, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, chordAxial, chordMoment, branchAxial, branchInPlaneMoment, branchOutOfPlaneMoment, loadType);
            m_validLoads.Add(m_loads[index]);
        }

        /// <summary>
        /// Depends on Current being within 0 to Count - 1; otherwise the array access throws.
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
        public double BranchAxial()
        {
            return m_loads[m_loadsCursor.Current].BranchAxial;
        }
        public double BranchInPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].BranchInPlaneMoment;
        }
        public double BranchOutOfPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].BranchOutOfPlaneMoment;
        }
        /// <summary>
        /// Not shown in the report table, but still available per load case for callers that branch
        /// on the load type.
        /// </summary>
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// Copies the list to an array on each access, so the table is a snapshot taken at the
        /// moment of the call.
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                return new StructArrayDataTable<Load>(m_validLoads.ToArray());
            }
        }

        /// <summary>
        /// Value record for one load case, with read-only fields set only by the constructor. The
        /// DataTableColumn attributes on its properties define the report columns and their
        /// headings.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordAxial;
            private readonly double m_chordMoment;
            private readonly double m_branchAxial;
            private readonly double m_branchInPlaneMoment;
            private readonly double m_branchOutOfPlaneMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double chordAxial, double chordMoment, double branchAxial, double branchInPlaneMoment, double branchOutOfPlaneMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_chordAxial = chordAxial;
                m_chordMoment = chordMoment;
                m_branchAxial = branchAxial;
                m_branchInPlaneMoment = branchInPlaneMoment;
                m_branchOutOfPlaneMoment = branchOutOfPlaneMoment;
                m_loadType = loadType;
            }

            /// <summary>
            /// The first argument of each DataTableColumn is its column position. The following
            /// string is a resource key resolved through the given strings type, or a fixed label
            /// when a data type is passed instead.
            /// </summary>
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

            [DataTableColumn(3, "Ax", General.Core.DataType.FORCE)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000D", typeof(LanguageStrings.AISCTrussStrings))]
            public double BranchAxial
            {
                get { return m_branchAxial; }
            }
            [DataTableColumn(3, "Mip", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000D", typeof(LanguageStrings.AISCTrussStrings))]
            public double BranchInPlaneMoment
            {
                get { return m_branchInPlaneMoment; }
            }
            [DataTableColumn(4, "Mop", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_0000000D", typeof(LanguageStrings.AISCTrussStrings))]
            public double BranchOutOfPlaneMoment
            {
                get { return m_branchOutOfPlaneMoment; }
            }
            /// <summary>
            /// Carries no column attribute, so it is kept only for the owning class's LoadType
            /// accessor.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }


    }
}
