/*
 * Stores chord and branch forces for each load case of a single-branch truss joint and returns the
 * values of the case at the shared cursor position. Assign writes each case into a cursor-indexed
 * array used by the getters and also appends it to a list. Only that list feeds the report table,
 * so slots never assigned don't appear as rows.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	public class TrussSingleBranchLoadsAS : ITrussSingleBranchLoadsAS
	{
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;

		public TrussSingleBranchLoadsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// Sizes the array for every case the cursor can reach; slots left unassigned read as
			// zero forces with a null description.
			m_loads = new Load[loadsCursor.Count];
		    m_validLoads = new List<Load>();
		}
		
		public void Assign(int index, string description, double chordAxial, double chordShear, double chordMoment, double branchAxial, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
		{
			// Overwrites the array slot but adds a new list entry on every call. Assigning the
			// same index twice therefore gives two report rows, while the getters see only the
			// last values. List order follows call order, not index.
			m_loads[index] = new Load(description, chordAxial, chordShear, chordMoment, branchAxial, loadType);
		    m_validLoads.Add(m_loads[index]);
		}
		
		public string Description => m_loads[m_loadsCursor.Current].Description;

		public double ChordAxial()
		{
			return m_loads[m_loadsCursor.Current].ChordAxial;
		}

		public double ChordShear()
		{
			return m_loads[m_loadsCursor.Current].ChordShear;
		}

		public double ChordMoment()
		{
			return m_loads[m_loadsCursor.Current].ChordMoment;
		}

		public double BranchAxial()
		{
			return m_loads[m_loadsCursor.Current].BranchAxial;
		}
		
		/// <summary>
		/// Like the other getters, this reads the cursor-indexed array, not the list.
		/// </summary>
		public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;
		/// <summary>
		/// Holds assigned cases in call order; each DataTable access copies it into a fresh array.
		/// </summary>
		private List<Load> m_validLoads; 
		public IDataTable DataTable => new StructArrayDataTable<Load>(m_validLoads.ToArray());

		/// <summary>
		/// Report columns run branch axial first, then chord axial, shear and moment grouped under
		/// one top heading. LoadType carries no column.
		/// </summary>
		private readonly struct Load
		{
			private readonly string m_description;
			private readonly double m_chordAxial;
			private readonly double m_chordShear;
			private readonly double m_chordMoment;
			private readonly double m_branchAxial;
			private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;

			public Load(string description, double chordAxial, double chordShear, double chordMoment, double branchAxial, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
			{
				m_description = description;
				m_chordAxial = chordAxial;
				m_chordShear = chordShear;
				m_chordMoment = chordMoment;
				m_branchAxial = branchAxial;
				m_loadType = loadType;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "N*", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000526", typeof(LanguageStrings.ASStrings))]
			public double BranchAxial => m_branchAxial;

			[DataTableColumn(2, "N*o", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000551", typeof(LanguageStrings.ASStrings))]
			public double ChordAxial => m_chordAxial;

			[DataTableColumn(3, "V*o", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000551", typeof(LanguageStrings.ASStrings))]
			public double ChordShear => m_chordShear;

			[DataTableColumn(4, "M*o", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SER_00000551", typeof(LanguageStrings.ASStrings))]
			public double ChordMoment => m_chordMoment;

			public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
		}
	}
}
