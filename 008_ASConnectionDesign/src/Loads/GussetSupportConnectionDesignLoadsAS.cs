/*
 * Stores, for each load combination, a description, a load type and shear, axial and moment values
 * for a top, a bottom and a beam location, and returns them for whichever combination a shared
 * ILoadsCursor points at. The caller constructs it with the cursor, whose Count fixes the array
 * size, then calls Assign for each index. The accessors then read the entry at the cursor's
 * Current, so moving the cursor changes what all of them return. DataTable shows the same array as
 * a report table laid out by the attributes on Load.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads
{
    public class GussetSupportConnectionDesignLoadsAS
    {
        /// <summary>
        /// Immutable record of one combination. An entry never passed to Assign stays default, with
        /// zero forces and a null description.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_topShear;
            private readonly double m_topAxial;
            private readonly double m_topMoment;
            private readonly double m_bottomShear;
            private readonly double m_bottomAxial;
            private readonly double m_bottomMoment;
            private readonly double m_beamShear;
            private readonly double m_beamAxial;
            private readonly double m_beamMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double topShear, double topAxial, double topMoment, double bottomShear, double bottomAxial, double bottomMoment, double beamShear, double beamAxial, double beamMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_topShear = topShear;
                m_topAxial = topAxial;
                m_topMoment = topMoment;
                m_bottomShear = bottomShear;
                m_bottomAxial = bottomAxial;
                m_bottomMoment = bottomMoment;
                m_beamShear = beamShear;
                m_beamAxial = beamAxial;
                m_beamMoment = beamMoment;
                m_loadType = loadType;
            }
            /// <summary>
            /// Columns 0 to 9 of the report table: a description title taken from an ASStrings key,
            /// then the shear, axial and moment labels for top, bottom and beam in that order.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description { get { return m_description; } }
            [DataTableColumn(1, "V*top", DataType.Force)]
            public double TopShear { get { return m_topShear; } }
            [DataTableColumn(2, "N*top", DataType.Force)]
            public double TopAxial { get { return m_topAxial; } }
            [DataTableColumn(3, "M*top", DataType.Moment)]
            public double TopMoment { get { return m_topMoment; } }
            [DataTableColumn(4, "V*bot", DataType.Force)]
            public double BottomShear { get { return m_bottomShear; } }
            [DataTableColumn(5, "N*bot", DataType.Force)]
            public double BottomAxial { get { return m_bottomAxial; } }
            [DataTableColumn(6, "M*bot", DataType.Moment)]
            public double BottomMoment { get { return m_bottomMoment; } }
            [DataTableColumn(7, "V*", DataType.Force)]
            public double BeamShear { get { return m_beamShear; } }
            [DataTableColumn(8, "N*", DataType.Force)]
            public double BeamAxial { get { return m_beamAxial; } }
            [DataTableColumn(9, "M*", DataType.Moment)]
            public double BeamMoment { get { return m_beamMoment; } }
            /// <summary>
            /// Carries no column attribute, so the load type is available through LoadType() but
            /// does not appear in the report table.
            /// </summary>
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// The cursor reference is kept so that Count, ID and every accessor read its live state,
        /// while the array length is fixed here from its Count at construction.
        /// </summary>
        public GussetSupportConnectionDesignLoadsAS(ILoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
            m_loads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Index must lie in 0..Count-1 as sized in the constructor, otherwise the array write
        /// throws. Assigning the same index again replaces the earlier entry.
        /// </summary>
        public void Assign(int Index, string description, double topShear, double topAxial, double topMoment,
            double bottomShear, double bottomAxial, double bottomMoment, double beamShear, double beamAxial,
            double beamMoment, DesignLoadType loadType)
        {
            m_loads[Index]= new Load(description, topShear, topAxial, topMoment, bottomShear, bottomAxial, bottomMoment,
            beamShear, beamAxial, beamMoment, loadType);
        }        

        /// <summary>
        /// Comes from the cursor, not from how many indices were assigned.
        /// </summary>
        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        /// <summary>
        /// Each accessor below reads the entry at the cursor's Current index. With Current at 2,
        /// TopShear() returns m_loads[2].TopShear, so Current must lie within the array.
        /// </summary>
        public double TopShear()
        {
            return m_loads[m_loadsCursor.Current].TopShear;
        }
        public double TopAxial()
        {
            return m_loads[m_loadsCursor.Current].TopAxial;
        }
        public double TopMoment()
        {
            return m_loads[m_loadsCursor.Current].TopMoment;
        }

        public double BottomShear()
        {
            return m_loads[m_loadsCursor.Current].BottomShear;
        }
        public double BottomAxial()
        {
            return m_loads[m_loadsCursor.Current].BottomAxial;
        }
        public double BottomMoment()
        {
            return m_loads[m_loadsCursor.Current].BottomMoment;
        }

        public double BeamShear()
        {
            return m_loads[m_loadsCursor.Current].BeamShear;
        }
        public double BeamAxial()
        {
            return m_loads[m_loadsCursor.Current].BeamAxial;
        }
        public double BeamMoment()
        {
            return m_loads[m_loadsCursor.Current].BeamMoment;
        }

        public DesignLoadType LoadType()
        {
            return m_loads[m_loadsCursor.Current].LoadType;
        }

        /// <summary>
        /// Builds a new table object over m_loads on each read, so it shows the assignments made up
        /// to that point.
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                return new StructArrayDataTable<Load>(m_loads);
            }
        }
    }
}
