/*
 * Holds, per load case of a truss gusset joint, the chord's axial force, shear and moment, the
 * axial force in up to six branch members, and a design load type. Callers fill slots by index
 * with Assign and then read values for the slot that the shared loads cursor's Current selects.
 * BraceAxial maps a branch position to one of the six stored branch forces. DataTable hands the
 * stored loads to the report layer as a single table whose columns come from attributes on Load.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ENConnectionDesign.Loads
{
	public class TrussGussetChordBranchesDesignLoadsEN
	{
		private readonly Load[] m_loads;
		private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;

		public TrussGussetChordBranchesDesignLoadsEN(ConnectionDesignFramework.Design.ILoadsCursor LoadsCursor)
		{
			m_loadsCursor = LoadsCursor;
			// Sized from the cursor's Count when built; a slot that is never assigned reads as a
			// null description, zero forces and the default DesignLoadType.
			m_loads = new Load[LoadsCursor.Count];
		}

		public void Assign(int index, string Description, double chordAxial, double chordV2, double chordM33,
			double branch1Axial, double branch2Axial, double branch3Axial, double branch4Axial, double branch5Axial, double branch6Axial,
			SteelFrameConnectionElements.Loads.DesignLoadType loadType)
		{
			// Arguments pass straight through in order; an index outside the array throws
			// IndexOutOfRangeException, and reassigning an index replaces the earlier load.
			m_loads[index] = new Load(Description, chordAxial, chordV2, chordM33, branch1Axial, branch2Axial, branch3Axial, branch4Axial, branch5Axial, 
				branch6Axial, loadType);
		}

		public string Description
		{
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
			// The load type is stored per case alongside the forces, so it changes with the cursor
			// just as they do.
			get { return m_loads[m_loadsCursor.Current].LoadType; }
		}

		/// <summary>
		/// Branch slots run around the joint from upper right, through upper and upper left, to
		/// lower left, lower and lower right, so TrussBranchPosition.LowerLeft, for example,
		/// returns Branch4Axial of the current load.
		/// </summary>
		public double BraceAxial(TrussBranchPosition branchIndex)
		{
			switch (branchIndex)
			{
				case TrussBranchPosition.UpperRight: return Branch1Axial;
				case TrussBranchPosition.Upper: return Branch2Axial;
				case TrussBranchPosition.UpperLeft: return Branch3Axial;
				case TrussBranchPosition.LowerLeft: return Branch4Axial;
				case TrussBranchPosition.Lower: return Branch5Axial;
				case TrussBranchPosition.LowerRight: return Branch6Axial;
				// Any position other than these six yields 0 instead of throwing, so it reads as
				// an unloaded branch.
				default: return 0;
			}
		}

		public IEnumerable<IDataTable> DataTable
		{
			// Returned as a one-element sequence holding a table that is built fresh on each read
			// over the stored array.
			get { return new IDataTable[] { new StructArrayDataTable<Load>(m_loads) }; }
		}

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
			private readonly DesignLoadType m_loadType;

			public Load(string Description, double chordAxial, double chordV2, double chordM33, 
				double branch1Axial, double branch2Axial, double branch3Axial, double branch4Axial, double branch5Axial, double branch6Axial,
				DesignLoadType loadType)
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

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get { return m_description; } }

			/// <summary>
			/// The chord force, shear and moment columns take positions 1 to 3 and share the same
			/// top heading key.
			/// </summary>
			[DataTableColumn(1, "NEd", DataType.Double)]
			[DataTableColumnTopHeading("REPORT_JOA_00000016", typeof(ENStrings))]
			public double ChordAxial { get { return m_chordAxial; } }

			[DataTableColumn(2, "VEd", DataType.Double)]
			[DataTableColumnTopHeading("REPORT_JOA_00000016", typeof(ENStrings))]
			public double ChordV2 { get { return m_chordV2; } }

			[DataTableColumn(3, "MEd", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_JOA_00000016", typeof(ENStrings))]
			public double ChordM33 { get { return m_chordM33; } }

			/// <summary>
			/// Branch columns 4 to 9 follow the chord columns in branch order, each with its own
			/// heading key looked up in ENStrings and a top heading from NEd1 to NEd6.
			/// </summary>
			[DataTableColumn(4, "REPORT_JOA_00000010", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd1")]
			public double Branch1Axial { get { return m_branch1Axial; } }
			[DataTableColumn(5, "REPORT_JOA_00000011", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd2")]

			public double Branch2Axial { get { return m_branch2Axial; } }
			[DataTableColumn(6, "REPORT_JOA_00000012", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd3")]

			public double Branch3Axial { get { return m_branch3Axial; } }
			[DataTableColumn(7, "REPORT_JOA_00000013", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd4")]

			public double Branch4Axial { get { return m_branch4Axial; } }
			[DataTableColumn(8, "REPORT_JOA_00000014", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd5")]

			public double Branch5Axial { get { return m_branch5Axial; } }
			[DataTableColumn(9, "REPORT_JOA_00000015", typeof(ENStrings), DataType.Double)]
			[DataTableColumnTopHeading("NEd6")]

			public double Branch6Axial { get { return m_branch6Axial; } }
			/// <summary>
			/// LoadType carries no column attribute, unlike the values above it.
			/// </summary>
			public DesignLoadType LoadType { get { return m_loadType; } }
		}
	}
}
