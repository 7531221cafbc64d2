/*
 * Stores, for each load combination, a chord's axial force, shear and M33 moment together with the
 * axial forces of six branches, a description and a load type. It returns these for the
 * combination a shared ILoadsCursor points at. The array is sized from the cursor's Count at
 * construction and filled by index through Assign; each property then reads the entry at the
 * cursor's Current. BraceAxial turns a TrussBranchPosition into one of the six branch forces, and
 * DataTable exposes the array as a single report table.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Collections.Generic;

namespace ASConnectionDesign.Loads
{
    public class TrussGussetChordBranchesDesignLoadsAS
    {
        readonly Load[] m_loads;
        readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Entries not later passed to Assign remain default: zero forces, a null description and
        /// the default load type.
        /// </summary>
        public TrussGussetChordBranchesDesignLoadsAS(ILoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
            m_loads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// index must be below the cursor's Count from construction, or the array write throws. The
        /// six branch forces are taken in order 1 to 6, and BraceAxial maps positions onto that
        /// order, so callers must pass each branch in the slot that mapping expects.
        /// </summary>
        public void Assign(int index, string  Description, double chordAxial, double chordV2, double chordM33,
            double branch1Axial, double branch2Axial, double branch3Axial, double branch4Axial, double branch5Axial, double branch6Axial,
             DesignLoadType loadType)
        {
            m_loads[index] = new Load(
                Description,
                chordAxial, chordV2, chordM33,
                branch1Axial, branch2Axial, branch3Axial, branch4Axial, branch5Axial, branch6Axial,
                loadType);
        }

        /// <summary>
        /// Every property here reads m_loads at the cursor's Current, so all of them change
        /// together when the cursor moves. A Current outside the array throws.
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double ChordAxial { get { return m_loads[m_loadsCursor.Current].ChordAxial;} }
        public double ChordV2 { get  { return m_loads[m_loadsCursor.Current].ChordV2;} }
        public double ChordM33 { get { return m_loads[m_loadsCursor.Current].ChordM33; } }

        public double Branch1Axial{ get { return m_loads[m_loadsCursor.Current].Branch1Axial;} }
        public double Branch2Axial { get { return m_loads[m_loadsCursor.Current].Branch2Axial;} }
        public double Branch3Axial { get { return m_loads[m_loadsCursor.Current].Branch3Axial;} }
        public double Branch4Axial { get { return m_loads[m_loadsCursor.Current].Branch4Axial;} }
        public double Branch5Axial { get { return m_loads[m_loadsCursor.Current].Branch5Axial;} }
        public double Branch6Axial { get { return m_loads[m_loadsCursor.Current].Branch6Axial;} }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }

        /// <summary>
        /// Maps positions to branches as UpperLeft 1, UpperRight 2, Left 3, Right 4, LowerLeft 5
        /// and LowerRight 6. For Left with the cursor at position 1, it returns
        /// m_loads[1].Branch3Axial.
        /// </summary>
        public double BraceAxial(TrussBranchPosition branchIndex)
        {
            switch(branchIndex)
            {
                case TrussBranchPosition.UpperLeft:
                    return Branch1Axial;
                case TrussBranchPosition.UpperRight:
                    return Branch2Axial;
                case TrussBranchPosition.Left:
                    return Branch3Axial;
                case TrussBranchPosition.Right:
                    return Branch4Axial;
                case TrussBranchPosition.LowerLeft:
                    return Branch5Axial;
                case TrussBranchPosition.LowerRight:
                    return Branch6Axial;
                // Any position not listed above returns zero rather than throwing, so it reads the
                // same as a branch with no axial force.
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Returned as a one-element sequence holding a new table over m_loads, built on each read.
        /// </summary>
        public IEnumerable<IDataTable> DataTable
        {
            get
            {
                return new IDataTable[]
                    {
                        new StructArrayDataTable<Load>(m_loads),
                    };
            }
        }

        /// <summary>
        /// Immutable per-combination record whose attributes set the report layout.
        /// </summary>
        struct Load
        {
            readonly string m_description;
            readonly double m_chordAxial;
            readonly double m_chordV2;
            readonly double m_chordM33;
            readonly double m_branch1Axial;
            readonly double m_branch2Axial;
            readonly double m_branch3Axial;
            readonly double m_branch4Axial;
            readonly double m_branch5Axial;
            readonly double m_branch6Axial;
            readonly DesignLoadType m_loadType;

            public Load(string Description, double chordAxial, double chordV2, double chordM33, double branch1Axial, double branch2Axial, double branch3Axial, double branch4Axial, double branch5Axial, double branch6Axial, DesignLoadType loadType)
            {
                m_description = Description;
                m_chordAxial = chordAxial;
                m_chordV2 = chordV2;
                m_chordM33 = chordM33;
                m_branch1Axial = branch1Axial;
                m_branch2Axial = branch2Axial;
                m_branch3Axial = branch3Axial;
                m_branch4Axial = branch4Axial;
                m_branch5Axial = branch5Axial;
                m_branch6Axial = branch6Axial;
                m_loadType = loadType;
            }

            /// <summary>
            /// Column 0 is the description and columns 1 to 3 are the chord values under one shared
            /// top heading. Columns 4 to 9 are the branches, each titled by its own ASStrings key,
            /// with N*1 to N*6 as its top heading.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description
            {
                get { return m_description; }
            }
            [DataTableColumn(1, "Pu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordAxial
            {
                get { return m_chordAxial; }
            }
            [DataTableColumn(2, "Vu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordV2
            {
                get { return m_chordV2; }
            }
            [DataTableColumn(3, "Mu33", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordM33
            {
                get { return m_chordM33; }
            }

            [DataTableColumn(4, "REPORT_SER_0000054B", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*1")]
            public double Branch1Axial
            {
                get { return m_branch1Axial; }
            }
            [DataTableColumn(5, "REPORT_SER_0000054C", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*2")]
            public double Branch2Axial
            {
                get { return m_branch2Axial; }
            }
            [DataTableColumn(6, "REPORT_SER_0000054D", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*3")]
            public double Branch3Axial
            {
                get { return m_branch3Axial; }
            }
            [DataTableColumn(7, "REPORT_SER_0000054E", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*4")]
            public double Branch4Axial
            {
                get { return m_branch4Axial; }
            }
            [DataTableColumn(8, "REPORT_SER_0000054F", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*5")]
            public double Branch5Axial
            {
                get { return m_branch5Axial; }
            }
            [DataTableColumn(9, "REPORT_SER_00000550", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*6")]
            public double Branch6Axial
            {
                get { return m_branch6Axial; }
            }
            /// <summary>
            /// Has no column attribute, so the load type stays out of the report table and is
            /// reached only through the outer LoadType property.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }
    }
}
