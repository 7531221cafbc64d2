/*
 * Stores the loads of a mitred knee, one slot per design case, in an array sized from the cursor's
 * count at construction. Each case holds the beam side (axial, V2, M33 and the tensile and
 * compressive weld forces) and the column side (axial, V2, M33 and the left and right weld
 * forces). Assign fills a slot by index. Every scalar property then reads the slot at the cursor's
 * current position, so all values a check reads come from the same case until the cursor moves.
 * DataTable lists all cases in eleven report columns.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesign.Loads
{
	/// <summary>
	/// Mitred knee load cases: the beam's and the column's axial force, shear and moment, with the
	/// weld forces each side's loads give across the mitre line.
	/// </summary>
	class MomentConnectionsMitredLoadsEN
	{
		/// <summary>
		/// The cursor is shared with the caller, and its Current selects the slot that every
		/// accessor below reads.
		/// </summary>
		private readonly LoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;

		public MomentConnectionsMitredLoadsEN(LoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// Slots are created zeroed. Assign must fill each index before the cursor reaches it,
			// or the accessors return zeros and a null description.
			m_loads = new Load[loadsCursor.Count];
		}

		public void Assign(int index, string description, double beamAxial, double beamV2, double beamM33,
			double beamTensileWeldForce, double beamCompressiveWeldForce,
			double columnAxial, double columnV2, double columnM33,
			double columnLeftWeldForce, double columnRightWeldForce)
		{
			// Index must lie in 0 to Count-1, or the array throws. A repeated index replaces the
			// earlier case.
			m_loads[index] = new Load(description, beamAxial, beamV2, beamM33, beamTensileWeldForce, beamCompressiveWeldForce,
				columnAxial, columnV2, columnM33, columnLeftWeldForce, columnRightWeldForce);
		}

		public int Count
		{
			// This is taken from the cursor rather than from the array, so it matches the array
			// length only while the cursor's Count stays at its construction value.
			get { return m_loadsCursor.Count; }
		}

		public string Description
		{
			get { return m_loads[m_loadsCursor.Current].Description; }
		}

		/// <summary>
		/// Each accessor indexes the array with the cursor's Current, so a position outside the
		/// array throws.
		/// </summary>
		public double BeamAxial { get { return m_loads[m_loadsCursor.Current].BeamAxial; } }
		public double BeamV2 { get { return m_loads[m_loadsCursor.Current].BeamV2; } }
		public double BeamM33 { get { return m_loads[m_loadsCursor.Current].BeamM33; } }
		public double BeamTensileWeldForce { get { return m_loads[m_loadsCursor.Current].BeamTensileWeldForce; } }
		public double BeamCompressiveWeldForce { get { return m_loads[m_loadsCursor.Current].BeamCompressiveWeldForce; } }
		public double ColumnAxial { get { return m_loads[m_loadsCursor.Current].ColumnAxial; } }
		public double ColumnV2 { get { return m_loads[m_loadsCursor.Current].ColumnV2; } }
		public double ColumnM33 { get { return m_loads[m_loadsCursor.Current].ColumnM33; } }
		public double ColumnLeftWeldForce { get { return m_loads[m_loadsCursor.Current].ColumnLeftWeldForce; } }
		public double ColumnRightWeldForce { get { return m_loads[m_loadsCursor.Current].ColumnRightWeldForce; } }

		public IDataTable DataTable
		{
			// Builds a fresh table over the whole array on each read.
			get { return new StructArrayDataTable<Load>(m_loads); }
		}

		/// <summary>
		/// The constructor chains to this() so that every backing field is zeroed before the
		/// private setters run. Without it, a struct with auto-properties could not assign them in
		/// its constructor under older C# rules.
		/// </summary>
		private struct Load
		{
			public Load(string description, double beamAxial, double beamV2, double beamM33,
				double beamTensileWeldForce, double beamCompressiveWeldForce,
				double columnAxial, double columnV2, double columnM33,
				double columnLeftWeldForce, double columnRightWeldForce)
				: this()
			{
				Description = description;
				BeamAxial = beamAxial;
				BeamV2 = beamV2;
				BeamM33 = beamM33;
				BeamTensileWeldForce = beamTensileWeldForce;
				BeamCompressiveWeldForce = beamCompressiveWeldForce;
				ColumnAxial = columnAxial;
				ColumnV2 = columnV2;
				ColumnM33 = columnM33;
				ColumnLeftWeldForce = columnLeftWeldForce;
				ColumnRightWeldForce = columnRightWeldForce;
			}

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get; private set; }

			/// <summary>
			/// Columns 1 to 5 hold the beam side, printed as N1, V1, M1, Ft1 and Fc1. Forces use
			/// the Force unit type and the moment uses Moment.
			/// </summary>
			[DataTableColumn(1, "N1", DataType.Force)]
			public double BeamAxial { get; private set; }

			[DataTableColumn(2, "V1", DataType.Force)]
			public double BeamV2 { get; private set; }

			[DataTableColumn(3, "M1", DataType.Moment)]
			public double BeamM33 { get; private set; }

			[DataTableColumn(4, "Ft1", DataType.Force)]
			public double BeamTensileWeldForce { get; private set; }

			[DataTableColumn(5, "Fc1", DataType.Force)]
			public double BeamCompressiveWeldForce { get; private set; }

			/// <summary>
			/// Columns 6 to 10 hold the column side, printed as N2, V2, M2, Fl2 and Fr2, in the
			/// same order as the constructor's parameters.
			/// </summary>
			[DataTableColumn(6, "N2", DataType.Force)]
			public double ColumnAxial { get; private set; }

			[DataTableColumn(7, "V2", DataType.Force)]
			public double ColumnV2 { get; private set; }

			[DataTableColumn(8, "M2", DataType.Moment)]
			public double ColumnM33 { get; private set; }

			[DataTableColumn(9, "Fl2", DataType.Force)]
			public double ColumnLeftWeldForce { get; private set; }

			[DataTableColumn(10, "Fr2", DataType.Force)]
			public double ColumnRightWeldForce { get; private set; }
		}
	}
}
