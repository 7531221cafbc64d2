namespace ASConnectionDesign.Loads
{
    using ASConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using System;
    using General.Core;

    /// <summary>
    /// Exposes the loads for a column cap (extended endplate) type connection.
    /// </summary>
    /// <remarks>Use case: DesignLoadsColumnCapConnection to eConnect.</remarks>
    public class ColumnCapDesignLoadsAS : IDesignLoadsColumnCapConnectionsAS, IDesignLoads
    {
        /// <summary>
        /// One slot per cursor combination, read at m_loadsCursor.Current; unassigned slots read as
        /// zero loads with a null description and the default load type.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Keeps positive values as tension and clamps compression to zero, for example 120 gives
        /// 120 and -80 gives 0.
        /// </summary>
        private double GetTension(double value)
        {
            return Math.Max(value, 0);
        }

        /// <summary>
        /// Keeps negative values as compression, still negative, and clamps tension to zero, for
        /// example -80 gives -80 and 120 gives 0; tension plus compression always equals the
        /// original axial.
        /// </summary>
        private double GetCompression(double value)
        {
            return Math.Min(value, 0);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="ColumnCapDesignLoadsAS"/> class, sized to the number of
        /// load combinations of the specified cursor.
        /// </summary>
        /// <param name="loadsCursor">The cursor over the load combinations.</param>
        public ColumnCapDesignLoadsAS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Sized once from the cursor count; an index outside 0 to Count - 1 throws in Assign.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType loadType)
        {
            // A repeated index overwrites the earlier load; no duplicate is kept.
            m_loads[Index] = new Load(Description, Shear, InPlaneMoment, ColumnAxial, Puf, loadType);
        }

        /// <summary>
        /// Gets the number of load combinations stored.
        /// </summary>
        public int Count => m_loadsCursor.Count;

        /// <summary>
        /// Gets the load description.
        /// </summary>
        /// <value>
        /// The load description.
        /// </value>
        public string Description => m_loads[m_loadsCursor.Current].Description;

        /// <summary>
        /// Returns the in-plane shear
        /// </summary>
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }

        /// <summary>
        /// Returns the Load ID
        /// </summary>
        public int ID => m_loadsCursor.CurrentID;

        /// <summary>
        /// Returns the columns axial load
        /// </summary>
        public double ColumnAxial() 
        { 
            return m_loads[m_loadsCursor.Current].ColumnAxial;
        }

        /// <summary>
        /// Returns the columns tension axial component
        /// </summary>
        public double ColumnAxialTension()
        {
            // Zero axial gives zero for both tension and compression.
            return GetTension(m_loads[m_loadsCursor.Current].ColumnAxial);
        }
        /// <summary>
        /// Returns the columns compression axial component
        /// </summary>
        public double ColumnAxialCompression()
        {
            // The result is zero or negative, so callers needing a magnitude must negate it.
            return GetCompression(m_loads[m_loadsCursor.Current].ColumnAxial);
        }

        /// <summary>
        /// Returns the In-plane moment
        /// </summary>
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }

        /// <summary>
        /// Returns the axial load from the branch/extended beam.
        /// </summary>
        public double Puf() { return m_loads[m_loadsCursor.Current].Puf; }

        /// <summary>
        /// Gets the load case.
        /// </summary>
        /// <value>
        /// The load case.
        /// </value>
        public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

        /// <summary>
        /// Gets a data table of the loads.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        /// <summary>
        /// Represents a single load case for a column cap connection.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_columnAxial;
            private readonly double m_inPlaneMoment;
            private readonly double m_shear;
            private readonly double m_Puf;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// Initialises a new instance of the <see cref="Load"/> struct.
            /// </summary>
            /// <param name="Description">Description of the load combination</param>
            /// <param name="Shear">Shear</param>
            /// <param name="InPlaneMoment">In-plane bending moment</param>
            /// <param name="ColumnAxial">Column axial</param>
            /// <param name="Puf">Beam/brace force</param>
            /// <param name="LoadType">Load case</param>
            public Load(string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType LoadType)
            {
                m_description = Description;
                m_shear = Shear;
                m_inPlaneMoment = InPlaneMoment;
                // Fields are set by name, so this differs from the parameter order without effect
                // on the stored values.
                m_Puf = Puf;
                m_columnAxial = ColumnAxial;
                m_loadType = LoadType;
            }

            /// <summary>
            /// Unlike the K-joint table, this report is built from the whole array, so unassigned
            /// slots appear as empty rows.
            /// </summary>
            [DataTableColumn(0, nameof(ASStrings.REPORT_SER_0000037D), typeof(ASStrings))]
            public string Description => m_description;

            /// <summary>
            /// Returns M* - In-plane moment 
            /// </summary>
            [DataTableColumn(1, "M*", DataType.Moment)]
            [DataTableColumnTopHeading(nameof(ASStrings.REPORT_SER_00000383), typeof(ASStrings))]
            public double InPlaneMoment => m_inPlaneMoment;

            /// <summary>
            /// Returns V* - Shear 
            /// </summary>
            [DataTableColumn(2, "V*", DataType.Force)]
            [DataTableColumnTopHeading(nameof(ASStrings.REPORT_SER_00000382), typeof(ASStrings))]
            public double Shear => m_shear;

            /// <summary>
            /// Shares the shear column's top heading, so shear, column axial and N*f are grouped
            /// under one heading in the report.
            /// </summary>
            [DataTableColumn(3, "N*", DataType.Force)]
            [DataTableColumnTopHeading(nameof(ASStrings.REPORT_SER_00000382), typeof(ASStrings))]
            public double ColumnAxial => m_columnAxial;

            [DataTableColumn(4, "N*f", DataType.Force)]
            [DataTableColumnTopHeading(nameof(ASStrings.REPORT_SER_00000382), typeof(ASStrings))]
            public double Puf => m_Puf;

            /// <summary>
            /// Has no column attribute, so the load type is not shown in the report.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
            
        }
    }
}
