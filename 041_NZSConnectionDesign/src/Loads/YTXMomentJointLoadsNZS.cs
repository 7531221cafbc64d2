/*
 * Stores chord and branch forces and moments for each load case of a YTX moment joint, and returns
 * those of the case the shared loads cursor points at. Assign places each case in an
 * index-addressed array and also appends it to a reporting list. The getters read the array at the
 * cursor's Current, whereas DataTable reads the list. The nested Load struct fixes each case once
 * built and carries the report column attributes.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;

namespace NZSConnectionDesign.Loads
{
    public class YTXMomentJointLoadsNZS : IYTXMomentJointLoadsNZS
    {
        /// <summary>
        /// Sized from the cursor's Count when constructed. The getters index it directly, so the
        /// cursor's Current must stay within that length.
        /// </summary>
        readonly Load[] m_loads;
        readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Append-only list, in Assign call order, that feeds the report. It can differ from the
        /// array: with Count 2 and index 1 assigned twice, the list holds two rows for index 1 and
        /// none for index 0.
        /// </summary>
        List<Load> m_validLoads;

        public YTXMomentJointLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }

        /// <summary>
        /// Writes the case at the index, replacing any earlier one in the array, and appends a copy
        /// of the struct to the report list.
        /// </summary>
        public void Assign(int index, string description, double chordAxial, double chordMoment, double branchAxial, double branchInPlaneMoment, double branchOutOfPlaneMoment, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, chordAxial, chordMoment, branchAxial, branchInPlaneMoment, branchOutOfPlaneMoment, loadType);
            m_validLoads.Add(m_loads[index]);
        }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// Each accessor reads the case at the cursor on every call, so results follow the cursor
        /// without being cached.
        /// </summary>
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

        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        public IDataTable DataTable
        {
            get
            {
                // ToArray takes a snapshot, so later Assign calls are not reflected in a table
                // already returned.
                return new StructArrayDataTable<Load>(m_validLoads.ToArray());
            }
        }

        struct Load
        {
            readonly string m_description;
            readonly double m_chordAxial;
            readonly double m_chordMoment;
            readonly double m_branchAxial;
            readonly double m_branchInPlaneMoment;
            readonly double m_branchOutOfPlaneMoment;
            readonly DesignLoadType m_loadType;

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

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            {
                get { return m_description; }
            }
            /// <summary>
            /// The chord columns share one top heading and the branch columns another, so the
            /// report groups them under two headings.
            /// </summary>
            [DataTableColumn(1, "Pro", DataType.Force)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000149), typeof(NZSStrings))]
            public double ChordAxial
            {
                get { return m_chordAxial; }
            }
            [DataTableColumn(2, "Mro", DataType.Moment)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000149), typeof(NZSStrings))]
            public double ChordMoment
            {
                get { return m_chordMoment; }
            }
            [DataTableColumn(3, "Ax", DataType.Force)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000143), typeof(NZSStrings))]
            public double BranchAxial
            {
                get { return m_branchAxial; }
            }
            [DataTableColumn(3, "Mip", DataType.Moment)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000143), typeof(NZSStrings))]
            public double BranchInPlaneMoment
            {
                get { return m_branchInPlaneMoment; }
            }
            [DataTableColumn(4, "Mop", DataType.Moment)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000143), typeof(NZSStrings))]
            public double BranchOutOfPlaneMoment
            {
                get { return m_branchOutOfPlaneMoment; }
            }
            /// <summary>
            /// Has no column attribute and stays out of the report. It is read through the outer
            /// LoadType property.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }
    }
}
