/*
 * Stores bolt group load cases for report tables and for checks that read the cursor's current
 * case. Each case holds two eccentricities, two shears and an axial force. Assign and Description
 * take an explicit index, while the force and eccentricity properties follow the cursor, so both
 * must use the same case numbering. The class has no access modifier, so it is internal to its
 * assembly.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesign.Loads
{
	/// <summary>
	/// Bolt group load cases: the eccentricities in X and Z, the vertical and horizontal shears Vv
	/// and Vh and the axial force F, read for the cursor's current case.
	/// </summary>
	class GroupDesignLoad
	{
		/// <summary>
		/// This field is typed as the concrete LoadsCursor, whereas the other load classes in this
		/// folder take ILoadsCursor.
		/// </summary>
		private readonly LoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;

		public GroupDesignLoad(LoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		public void Assign(int index, string description, double eccentricityX, double eccentricityZ, double vv, double vh, double f)
		{
			m_loads[index] = new Load(description, eccentricityX, eccentricityZ, vv, vh, f);
		}

		/// <summary>
		/// Reads by index rather than through the cursor, so any case can be labelled without
		/// moving the cursor.
		/// </summary>
		public string Description(int index)
		{
			return m_loads[index].Description;
		}

		public double EccentricityX
		{
			get { return m_loads[m_loadsCursor.Current].EccentricityX; }
		}

		public double EccentricityZ
		{
			get { return m_loads[m_loadsCursor.Current].EccentricityZ; }
		}

		public double Vv
		{
			get { return m_loads[m_loadsCursor.Current].Vv; }
		}

		public double Vh
		{
			get { return m_loads[m_loadsCursor.Current].Vh; }
		}

		public double F
		{
			get { return m_loads[m_loadsCursor.Current].F; }
		}

		public IDataTable DataTable
		{
			get { return new StructArrayDataTable<Load>(m_loads); }
		}

		private struct Load
		{
			public Load(string description, double eccentricityX, double eccentricityZ, double vv, double vh, double f)
				: this()
			{
				Description = description;
				EccentricityX = eccentricityX;
				EccentricityZ = eccentricityZ;
				Vv = vv;
				Vh = vh;
				F = f;
			}

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get; private set; }

			[DataTableColumn(1, "ex", DataType.Length)]
			public double EccentricityX { get; private set; }

			[DataTableColumn(2, "ez", DataType.Length)]
			public double EccentricityZ { get; private set; }

			[DataTableColumn(3, "Vv", DataType.Force)]
			public double Vv { get; private set; }

			[DataTableColumn(4, "Vh", DataType.Force)]
			public double Vh { get; private set; }

			[DataTableColumn(5, "F", DataType.Force)]
			public double F { get; private set; }
		}
	}
}
