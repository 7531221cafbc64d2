/*
 * Holds, for each load combination at a truss gusset, the chord's axial force, shear and moment
 * together with the axial force in six branch slots, and serves the row chosen by the shared
 * ILoadsCursor. Rows are written by index through Assign into an array sized from the cursor count
 * at construction. Every getter reads the row at m_loadsCursor.Current, so the cursor must point
 * at the wanted combination first. BraceAxial maps a TrussBranchPosition onto one of the six
 * branch slots. No seismic filtering, caching or derived values are applied; values come back
 * exactly as assigned.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Loads;
using AISCConnectionDesign.LanguageStrings;
namespace AISCConnectionDesign.Loads
{
    public class TrussGussetChordBranchesDesignLoadsAISC
    {
        /// <summary>
        /// One immutable row; the chord columns share one top heading key and each branch column
        /// carries its own Axial1 to Axial6 heading, with attribute indexes 0 to 9 setting report
        /// order.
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


            public Load(string Description, double chordAxial, double chordV2, double chordM33,
                double branch1Axial, double branch2Axial, double branch3Axial, double branch4Axial,
                double branch5Axial, double branch6Axial, DesignLoadType loadType)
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
            [DataTableColumnAttribute(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return m_description; }
            }

            [DataTableColumnAttribute(1, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_00000053", typeof(AISCStrings))]
            public double ChordAxial
            {
                get { return m_chordAxial; }
            }

            [DataTableColumnAttribute(2, "Vu", General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_00000053", typeof(AISCStrings))]
            public double ChordV2
            {
                get { return m_chordV2; }
            }

            [DataTableColumnAttribute(3, "Mu33", General.Core.DataType.Moment)]
            [DataTableColumnTopHeadingAttribute("REPORT_SER_00000053", typeof(AISCStrings))]
            public double ChordM33
            {
                get { return m_chordM33; }
            }

            /// <summary>
            /// Branch columns use the overload that takes both a string key and a data type, so the
            /// header comes from AISCStrings while the value is formatted as a force.
            /// </summary>
            [DataTableColumnAttribute(4, "REPORT_SER_0000005B", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial1")]
            public double Branch1Axial
            {
                get { return m_branch1Axial; }
            }

            [DataTableColumnAttribute(5, "REPORT_SER_0000005C", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial2")]
            public double Branch2Axial
            {
                get { return m_branch2Axial; }
            }

            [DataTableColumnAttribute(6, "REPORT_SER_0000005D", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial3")]
            public double Branch3Axial
            {
                get { return m_branch3Axial; }
            }

            [DataTableColumnAttribute(7, "REPORT_SER_0000005E", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial4")]
            public double Branch4Axial
            {
                get { return m_branch4Axial; }
            }

            [DataTableColumnAttribute(8, "REPORT_SER_0000005F", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial5")]
            public double Branch5Axial
            {
                get { return m_branch5Axial; }
            }

            [DataTableColumnAttribute(9, "REPORT_SER_00000060", typeof(AISCStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("Axial6")]
            public double Branch6Axial
            {
                get { return m_branch6Axial; }
            }

            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }

        }


        /// <summary>
        /// One slot per combination, fixed at construction; slots never assigned hold a default
        /// struct with a null description and zero forces.
        /// </summary>
        readonly Load[] m_loads;
        /// <summary>
        /// Shared cursor whose Current selects the row read by every getter below.
        /// </summary>
        readonly ILoadsCursor m_loadsCursor;

        public TrussGussetChordBranchesDesignLoadsAISC(ILoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
            // The array length is taken from the cursor count once and never changes afterwards.
            m_loads = new Load[LoadsCursor.Count];
        }


        /// <summary>
        /// Writes at the explicit index, not the cursor position; index must lie in 0 to Count-1 or
        /// the array access throws. Axial, V2 and M33 are the chord values.
        /// </summary>
        public void Assign(int index, string Description, double Axial, double V2, double M33,
             double Branch1Axial, double Branch2Axial, double Branch3Axial, double Branch4Axial,
             double Branch5Axial, double Branch6Axial, DesignLoadType loadType)
        {
            // Argument order must match the Load constructor: chord axial, V2, M33, then branches
            // 1 to 6, then load type.
            m_loads[index] = new Load(Description, Axial, V2, M33, Branch1Axial,
                Branch2Axial, Branch3Axial, Branch4Axial, Branch5Axial, Branch6Axial, loadType);
        }

        public string Description
        {
            // Like every getter below, reads the row under the cursor at the moment of the call.
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public double ChordAxial
        {
            get { return m_loads[m_loadsCursor.Current].ChordAxial; }
        }

        public double ChordV2
        {
            get { return m_loads[m_loadsCursor.Current].ChordV2; }
        }

        public double ChordM33
        {
            get { return m_loads[m_loadsCursor.Current].ChordM33; }
        }

        public double Branch1Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch1Axial; }
        }

        public double Branch2Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch2Axial; }
        }

        public double Branch3Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch3Axial; }
        }

        public double Branch4Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch4Axial; }
        }

        public double Branch5Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch5Axial; }
        }

        public double Branch6Axial
        {
            get { return m_loads[m_loadsCursor.Current].Branch6Axial; }
        }

        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Translates a position around the gusset into a branch slot, reading the current row
        /// through the Branch properties.
        /// </summary>
        public double BraceAxial(TrussBranchPosition branchIndex)
        {
            switch (branchIndex)
            {
                // Slots run counterclockwise from the upper right: UpperRight to Branch1, Upper to
                // Branch2, UpperLeft to Branch3, LowerLeft to Branch4, Lower to Branch5 and
                // LowerRight to Branch6.
                case TrussBranchPosition.UpperRight:
                    return Branch1Axial;
                case TrussBranchPosition.Upper:
                    return Branch2Axial;
                case TrussBranchPosition.UpperLeft:
                    return Branch3Axial;
                case TrussBranchPosition.LowerLeft:
                    return Branch4Axial;
                case TrussBranchPosition.Lower:
                    return Branch5Axial;
                case TrussBranchPosition.LowerRight:
                    return Branch6Axial;
                // Any position not listed above gives 0 rather than throwing, so a lookup with
                // such a value reads as an unloaded branch.
                default:
                    return 0;
            }

        }


        /// <summary>
        /// The IDataTable object of the load class
        /// </summary>
        public IEnumerable <IDataTable> DataTable
        {
            // Returns a one-element sequence holding a fresh table over the shared array on each
            // access.
            get { return new IDataTable[] {new StructArrayDataTable<Load>(m_loads)}; }
        }
        

    }
}
