/*
 * Keeps six force and moment components for each load case of a weld group and reports those of
 * the case the cursor selects. Cases are written by index through Assign. The component properties
 * follow the cursor's Current position, while Description takes an explicit index instead.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
namespace ASConnectionDesign.Loads
{
    internal class WeldGroupDesignLoads
    {
	    /// <summary>
	    /// Typed as the concrete LoadsCursor, unlike the other load classes, which take
	    /// ILoadsCursor.
	    /// </summary>
	    private readonly LoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;
        public WeldGroupDesignLoads(LoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
			// Sizes the array from the cursor count, so Assign indices must lie in 0..Count-1.
			m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double Fx, double Fy, double Fz, double Mx, double My, double Mz)
        {
	        m_loads[index] = new Load(description, Fx, Fy, Fz,Mx,My,Mz);
        }

        /// <summary>
        /// Reads by the given index, independent of the cursor; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Description(int index)
        {
			return m_loads[index].Description;
        }

        public double Fx => m_loads[m_loadsCursor.Current].Fx;
		
	    public double Fy => m_loads[m_loadsCursor.Current].Fy;

		public double Fz => m_loads[m_loadsCursor.Current].Fz;

		public double Mx => m_loads[m_loadsCursor.Current].Mx;

		public double My => m_loads[m_loadsCursor.Current].My;

		public double Mz => m_loads[m_loadsCursor.Current].Mz;

		/// <summary>
		/// Builds a new table over the whole array on each access, so unassigned slots appear as
		/// default rows.
		/// </summary>
		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		/// <summary>
		/// Every column passes ASStrings as its text source, even for the plain component names.
		/// Forces use DataType.Axial and moments use DataType.Moment.
		/// </summary>
		private readonly struct Load
		{
			public Load(string description,double fx,double fy, double fz,double mx,double my,double mz)
			{
				Description = description;
				Fx = fx;
				Fy = fy;
				Fz = fz;
				Mx = mx;
				My = my;
				Mz = mz;

			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description { get; }

			[DataTableColumn(1, "Fx", typeof(LanguageStrings.ASStrings), DataType.Axial)]
			public double Fx { get; }

			[DataTableColumn(2, "Fy", typeof(LanguageStrings.ASStrings), DataType.Axial)]
			public double Fy { get; }

			[DataTableColumn(3, "Fz", typeof(LanguageStrings.ASStrings), DataType.Axial)]
			public double Fz { get; }

			[DataTableColumn(4, "Mx", typeof(LanguageStrings.ASStrings), DataType.Moment)]
			public double Mx { get; }

			[DataTableColumn(5, "My", typeof(LanguageStrings.ASStrings), DataType.Moment)]
			public double My { get; }

			[DataTableColumn(6, "Mz", typeof(LanguageStrings.ASStrings), DataType.Moment)]
			public double Mz { get; }
		}
	}
}
