/*
 * Holds one set of design loads per position of a loads cursor, and reads them back at whatever
 * position the cursor is on. The constructor sizes the array from the cursor's Count, Assign fills
 * slots by index, and every property getter reads the slot at the cursor's Current index.
 * BraceAxial maps a truss branch position to one of the six branch axial values. DataTable hands
 * the same array to the report layer, where the attributes on Load set the column order and
 * headings. A slot that was never assigned reads as a default Load: null description, zeros and
 * the default load type.
 */
using System.Collections.Generic;
using static General.Core.DataType;

namespace CSAConnectionDesign.Loads
{
    public class TrussGussetChordBranchesDesignLoadsCSA
    {
        /// <summary>
        /// Shared with the caller; only its Current value is read after construction, so moving the
        /// cursor changes what every getter below returns.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;
        private readonly Load[] m_loads;

        public TrussGussetChordBranchesDesignLoadsCSA(ConnectionDesignFramework.Design.ILoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
            // Count is read only here, so the array keeps this length even if the cursor's count
            // changes later.
            m_loads = new Load[LoadsCursor.Count];
        }

        public void Assign(
            int index,
            string Description,
            double chordAxial,
            double chordV2,
            double chordM33,
            double branch1Axial,
            double branch2Axial,
            double branch3Axial,
            double branch4Axial,
            double branch5Axial,
            double branch6Axial,
            SteelFrameConnectionElements.Loads.DesignLoadType loadType
            )
        {
            // The index must lie in 0 to Count - 1, otherwise an IndexOutOfRangeException is
            // thrown. Assigning the same index twice replaces the earlier Load.
            m_loads[index] = new Load(Description, chordAxial, chordV2, chordM33, branch1Axial, branch2Axial, branch3Axial, branch4Axial, branch5Axial, branch6Axial, loadType);
        }
        
        /// <summary>
        /// Each getter indexes the array with Current on every call, so a Current outside the
        /// array's range throws rather than returning a default.
        /// </summary>
        public string Description => m_loads[m_loadsCursor.Current].Description;
        public double ChordAxial => m_loads[m_loadsCursor.Current].ChordAxial;
        public double ChordV2 => m_loads[m_loadsCursor.Current].ChordV2;
        public double ChordM33 => m_loads[m_loadsCursor.Current].ChordM33;
        public double Branch1Axial => m_loads[m_loadsCursor.Current].Branch1Axial;
        public double Branch2Axial => m_loads[m_loadsCursor.Current].Branch2Axial;
        public double Branch3Axial => m_loads[m_loadsCursor.Current].Branch3Axial;
        public double Branch4Axial => m_loads[m_loadsCursor.Current].Branch4Axial;
        public double Branch5Axial => m_loads[m_loadsCursor.Current].Branch5Axial;
        public double Branch6Axial => m_loads[m_loadsCursor.Current].Branch6Axial;
        public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Positions map to the stored branches in order UpperRight 1, Upper 2, UpperLeft 3,
        /// LowerLeft 4, Lower 5, LowerRight 6; for example, Lower returns Branch5Axial for the
        /// current load. Any other enum value returns 0 instead of throwing.
        /// </summary>
        public double BraceAxial(SteelFrameConnectionElements.TrussBranchPosition branchIndex)
        {
            switch (branchIndex)
            {
                case SteelFrameConnectionElements.TrussBranchPosition.UpperRight:
                    return Branch1Axial;
                case SteelFrameConnectionElements.TrussBranchPosition.Upper:
                    return Branch2Axial;
                case SteelFrameConnectionElements.TrussBranchPosition.UpperLeft:
                    return Branch3Axial;
                case SteelFrameConnectionElements.TrussBranchPosition.LowerLeft:
                    return Branch4Axial;
                case SteelFrameConnectionElements.TrussBranchPosition.Lower:
                    return Branch5Axial;
                case SteelFrameConnectionElements.TrussBranchPosition.LowerRight:
                    return Branch6Axial;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A new array and a new StructArrayDataTable are built on every read of this property, all
        /// from the m_loads array.
        /// </summary>
        public IEnumerable<ConnectionDesignFramework.Reports.IDataTable> DataTable =>
            new ConnectionDesignFramework.Reports.IDataTable[]
            {
                new ConnectionDesignFramework.Reports.StructArrayDataTable<Load>(m_loads)
            };

        /// <summary>
        /// Immutable record of one load case: every field is readonly and set only by the
        /// constructor, so changing a value means calling Assign again with a new Load.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordAxial;
            private readonly double m_chordV2;
            private readonly double m_chordM33;
            private readonly double m_branch1Axial;
            private readonly double m_branch2Axial;
            private readonly double m_branch3Axial;
            private readonly double m_branch4Axial;
            private readonly double m_branch5Axial;
            private readonly double m_branch6Axial;
            private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;

            public Load(
                string Description,
                double chordAxial,
                double chordV2,
                double chordM33,
                double branch1Axial,
                double branch2Axial,
                double branch3Axial,
                double branch4Axial,
                double branch5Axial,
                double branch6Axial,
                SteelFrameConnectionElements.Loads.DesignLoadType loadType
                )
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
            /// The first argument of each DataTableColumn attribute is its column position, 0
            /// through 9 in this struct. The string arguments are keys given together with the
            /// LanguageStrings.CSAStrings type, or literal labels such as Pu.
            /// </summary>
            [ConnectionDesignFramework.Reports.DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description => m_description;

            /// <summary>
            /// All three chord columns carry the same top heading key, which places them under one
            /// shared heading; Force and Moment come from the static import of
            /// General.Core.DataType.
            /// </summary>
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_CAR_0000003C", typeof(LanguageStrings.CSAStrings))]
            [ConnectionDesignFramework.Reports.DataTableColumn(1, "Pu", Force)]
            public double ChordAxial => m_chordAxial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_CAR_0000003C", typeof(LanguageStrings.CSAStrings))]
            [ConnectionDesignFramework.Reports.DataTableColumn(2, "Vu", Force)]
            public double ChordV2 => m_chordV2;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("REPORT_CAR_0000003C", typeof(LanguageStrings.CSAStrings))]
            [ConnectionDesignFramework.Reports.DataTableColumn(3, "Mu33", Moment)]
            public double ChordM33 => m_chordM33;

            /// <summary>
            /// Each branch column gets its own literal top heading, Axial1 to Axial6, and a Force
            /// type like the chord axial column.
            /// </summary>
            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial1")]
            [ConnectionDesignFramework.Reports.DataTableColumn(4, "REPORT_CAR_00000036", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch1Axial => m_branch1Axial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial2")]
            [ConnectionDesignFramework.Reports.DataTableColumn(5, "REPORT_CAR_00000037", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch2Axial => m_branch2Axial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial3")]
            [ConnectionDesignFramework.Reports.DataTableColumn(6, "REPORT_CAR_00000038", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch3Axial => m_branch3Axial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial4")]
            [ConnectionDesignFramework.Reports.DataTableColumn(7, "REPORT_CAR_00000039", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch4Axial => m_branch4Axial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial5")]
            [ConnectionDesignFramework.Reports.DataTableColumn(8, "REPORT_CAR_0000003A", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch5Axial => m_branch5Axial;

            [ConnectionDesignFramework.Reports.DataTableColumnTopHeading("Axial6")]
            [ConnectionDesignFramework.Reports.DataTableColumn(9, "REPORT_CAR_0000003B", typeof(LanguageStrings.CSAStrings), Force)]
            public double Branch6Axial => m_branch6Axial;

            /// <summary>
            /// Unlike the other properties, LoadType carries no DataTableColumn attribute.
            /// </summary>
            public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
        }
    }
}
