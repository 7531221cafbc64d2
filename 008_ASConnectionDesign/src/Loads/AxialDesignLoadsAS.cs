namespace ASConnectionDesign.Loads
{
    using ASConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using General.Core;

    /// <summary>
    /// One axial force per load combination (a brace, branch or claw-angle load), read at the
    /// cursor's current combination. Positive axial is tension, negative compression.
    /// </summary>
    public class AxialDesignLoadsAS
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public AxialDesignLoadsAS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Stores the load at the cursor's current combination, so the caller moves the cursor
        /// (ExecuteMethod) before each call.
        /// </summary>
        public void Assign(string description, double axial, DesignLoadType loadType)
        {
            m_loads[m_loadsCursor.Current] = new Load(description, axial, loadType);
        }

        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }

        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double axial, DesignLoadType loadType)
            {
                m_description = description;
                m_axial = axial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ASStrings.REPORT_SER_0000037D), typeof(ASStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "N*", DataType.Force)]
            public double Axial => m_axial;

            public DesignLoadType LoadType => m_loadType;
        }
    }
}
