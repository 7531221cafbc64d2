/*
 * Stores factored loads for each case of a truss joint with a single branch, and returns the
 * values for the case selected by the shared loads cursor. Assign writes a case into a fixed-size
 * array at a given index and also appends it to a list used for reporting. As a result, the
 * getters and the report table draw on different collections. The getters index the array by the
 * cursor's Current at call time, while DataTable builds its table from the list in the order
 * Assign was called.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;

namespace NZSConnectionDesign.Loads
{
    public class TrussSingleBranchLoadsNZS : ITrussSingleBranchLoadsNZS
    {
        readonly Load[] m_loads;
        readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Grows by one on every Assign call, in call order. For example, with Count 3 and Assign
        /// called for indices 0 and 2, the array keeps a default slot at 1 but the report shows two
        /// rows. Assigning the same index twice leaves both versions here, while the array keeps
        /// only the latest.
        /// </summary>
        List<Load> m_validLoads;

        public TrussSingleBranchLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // The array length follows the cursor's count at construction and does not change
            // afterwards.
            m_loads = new Load[loadsCursor.Count];

            m_validLoads = new List<Load>();
        }

        /// <summary>
        /// The index must be within 0..Count-1 or the array write throws. Because Load is a struct,
        /// the list receives a copy of the value just written.
        /// </summary>
        public void Assign(int index, string  description, double chordAxial, double chordShear, double chordMoment, double branchAxial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, chordAxial, chordShear, chordMoment, branchAxial, loadType);
            m_validLoads.Add(m_loads[index]);

        }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// These accessors read the case at the cursor's Current on each call. A cursor position
        /// outside the array throws.
        /// </summary>
        public double ChordAxial()
        {
            return m_loads[m_loadsCursor.Current].ChordAxial;
        }

        public double ChordShear()
        {
            return m_loads[m_loadsCursor.Current].ChordShear;
        }

        public double ChordMoment()
        {
            return m_loads[m_loadsCursor.Current].ChordMoment;
        }

        public double BranchAxial()
        {
            return m_loads[m_loadsCursor.Current].BranchAxial;
        }

        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        public IDataTable DataTable
        {
            get
            {
                // ToArray takes a snapshot of the list, so cases assigned after this call do not
                // appear in the returned table.
                return new StructArrayDataTable<Load>(m_validLoads.ToArray());
            }
        }

        struct Load
        {
            readonly string m_description;
            readonly double m_chordAxial;
            readonly double m_chordShear;
            readonly double m_chordMoment;
            readonly double m_branchAxial;
            readonly DesignLoadType m_loadType;

            public Load(string description, double chordAxial, double chordShear, double chordMoment, double branchAxial, DesignLoadType loadType)
            {
                m_description = description;
                m_chordAxial = chordAxial;
                m_chordShear = chordShear;
                m_chordMoment = chordMoment;
                m_branchAxial = branchAxial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            {
                get { return m_description; }
            }
            /// <summary>
            /// The report puts the branch force first, at column 1, ahead of the three chord
            /// columns, which share one top heading. This differs from the parameter order of the
            /// constructor.
            /// </summary>
            [DataTableColumn(1, "N*", DataType.Force)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000166), typeof(NZSStrings))]
            public double BranchAxial
            {
                get { return m_branchAxial; }
            }
            [DataTableColumn(2, "N*o", DataType.Force)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000149), typeof(NZSStrings))]
            public double ChordAxial
            {
                get { return m_chordAxial; }
            }
            [DataTableColumn(3, "V*o", DataType.Force)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000149), typeof(NZSStrings))]
            public double ChordShear
            {
                get { return m_chordShear; }
            }
            [DataTableColumn(4, "M*o", DataType.Moment)]
            [DataTableColumnTopHeading(nameof(NZSStrings.REPORT_SER_00000149), typeof(NZSStrings))]
            public double ChordMoment
            {
                get { return m_chordMoment; }
            }
            /// <summary>
            /// Has no column attribute, so it stays out of the report and is read only through the
            /// outer LoadType property.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }
    }
}
