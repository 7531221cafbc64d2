/*
 * Stores top and bottom shear and axial forces per load case for a supporting-beam moment
 * connection and returns those of the case the shared loads cursor currently selects. Assign fills
 * a slot by index, and each getter then reads the slot at the cursor's Current, so callers must
 * position the cursor before reading.
 */
using System;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesign.Loads
{
	public class SupportBeamDesignLoadsMomentExtendedConnectionEN
	{
		private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;

		public SupportBeamDesignLoadsMomentExtendedConnectionEN(ConnectionDesignFramework.Design.ILoadsCursor LoadsCursor)
		{
			m_loadsCursor = LoadsCursor;
			// One slot per load case, sized from the cursor's Count at construction; unassigned
			// slots read as a null description and zero forces.
			m_loads = new Load[LoadsCursor.Count];
		}

		public void Assign(int Index, string description, double topShear, double topAxial, double bottomShear, double bottomAxial)
		{
			m_loads[Index] = new Load(description, topShear, topAxial, bottomShear, bottomAxial);
		}

		public int Count
		{
			get { return m_loadsCursor.Count; }
		}

		public string Description
		{
			get { return m_loads[m_loadsCursor.Current].Description; }
		}
		
		/// <summary>
		/// ID comes from the cursor rather than the stored load, so it follows Current even for a
		/// slot that was never assigned.
		/// </summary>
		public int ID
		{
			get {return m_loadsCursor.CurrentID; }
		}

		public double TopShear()
		{
			return m_loads[m_loadsCursor.Current].TopShear;
		}

		public double TopAxial()
		{
			return m_loads[m_loadsCursor.Current].TopAxial;
		}

		public double BottomShear()
		{
			return m_loads[m_loadsCursor.Current].BottomShear;
		}

		public double BottomAxial()
		{
			return m_loads[m_loadsCursor.Current].BottomAxial;
		}

		public IDataTable DataTable
		{
			// Each read wraps the stored array in a new table whose column layout comes from the
			// attributes on Load.
			get { return new StructArrayDataTable<Load>(m_loads); }
		}

		private struct Load
		{
			private readonly string m_description;
			private readonly double m_topShear;
			private readonly double m_topAxial;
			private readonly double m_bottomShear;
			private readonly double m_bottomAxial;

			public Load(string description, double topShear, double topAxial, double bottomShear, double bottomAxial)
			{
				m_description = description;
				m_topShear = topShear;
				m_topAxial = topAxial;
				m_bottomShear = bottomShear;
				m_bottomAxial = bottomAxial;
			}

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get { return m_description; } }

			/// <summary>
			/// Unlike Description, the four force properties carry no DataTableColumn attribute.
			/// </summary>
			public double TopShear 
			{
				get { return m_topShear; }
			}

			public double TopAxial 
			{
				get { return m_topAxial; }
			}

			public double BottomShear 
			{
				get { return m_bottomShear; }
			}

			public double BottomAxial 
			{
				get { return m_bottomAxial; }
			}
		}
	}
}
