/*
 * Stores three forces and three moments with a description per load case for a weld group and
 * returns the components of the case that the loads cursor currently selects. Assign fills a slot
 * by index; the force and moment getters read the cursor's Current slot, while Description takes
 * an explicit index.
 */
using System;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesign.Loads
{
	using ConnectionDesignFramework.Reports;
	using ConnectionDesignFramework.Design;

	class WeldGroupDesignLoads
	{
		private readonly LoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;

		public WeldGroupDesignLoads(LoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// One slot per load case, sized from the cursor's Count; unassigned slots read as a
			// null description and zero components.
			m_loads = new Load[loadsCursor.Count];
		}

		public void Assign(int index, string description, double Fx, double Fy, double Fz, double Mx, double My, double Mz)
		{
			m_loads[index] = new Load(description, Fx, Fy, Fz, Mx, My, Mz);
		}

		/// <summary>
		/// Reads by the given index rather than through the cursor, so it can fetch the description
		/// of any case regardless of Current.
		/// </summary>
		public string Description(int index)
		{
			return m_loads[index].Description;
		}

		public double Fx
		{
			get { return m_loads[m_loadsCursor.Current].Fx; }
		}

		public double Fy
		{
			get { return m_loads[m_loadsCursor.Current].Fy; }
		}

		public double Fz
		{
			get { return m_loads[m_loadsCursor.Current].Fz; }
		}

		public double Mx
		{
			get { return m_loads[m_loadsCursor.Current].Mx; }
		}

		public double My
		{
			get { return m_loads[m_loadsCursor.Current].My; }
		}

		public double Mz
		{
			get { return m_loads[m_loadsCursor.Current].Mz; }
		}

		public IDataTable DataTable
		{
			get { return new StructArrayDataTable<Load>(m_loads); }
		}

		private struct Load
		{
			public Load(string description, double fx, double fy, double fz, double mx, double my, double mz)
				: this()
			{
				Description = description;
				Fx = fx;
				Fy = fy;
				Fz = fz;
				Mx = mx;
				My = my;
				Mz = mz;
			}

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get; private set; }

			[DataTableColumn(1, "Fx", typeof(ENStrings), DataType.Double)]
			public double Fx { get; private set; }

			[DataTableColumn(2, "Fy", typeof(ENStrings), DataType.Double)]
			public double Fy { get; private set; }

			[DataTableColumn(3, "Fz", typeof(ENStrings), DataType.Double)]
			public double Fz { get; private set; }

			[DataTableColumn(4, "Mx", typeof(ENStrings), DataType.Moment)]
			public double Mx { get; private set; }

			[DataTableColumn(5, "My", typeof(ENStrings), DataType.Moment)]
			public double My { get; private set; }

			[DataTableColumn(6, "Mz", typeof(ENStrings), DataType.Moment)]
			public double Mz { get; private set; }
		}
	}
}
