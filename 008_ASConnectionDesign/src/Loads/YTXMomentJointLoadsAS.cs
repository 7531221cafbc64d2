/*
 * Stores chord axial force and moment, plus branch axial force and in-plane and out-of-plane
 * moments, for each load case of a YTX moment joint. Values are read for the case at the shared
 * cursor position. Assign fills a cursor-indexed array for the getters and appends to a list that
 * alone feeds the report table. This way only assigned cases become report rows, while lookups by
 * cursor index still work for every slot.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	public class YTXMomentJointLoadsAS : IYTXMomentJointLoadsAS
	{
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;
	    /// <summary>
	    /// Assigned cases in call order; used only to build the report table.
	    /// </summary>
	    private List<Load> m_validLoads;

		public YTXMomentJointLoadsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// The array spans every cursor index; unassigned slots read as zeros with a null
			// description.
			m_loads = new Load[loadsCursor.Count];
		    m_validLoads = new List<Load>();
		}
		
		/// <summary>
		/// Overwrites the array slot but adds another list entry on each call. A repeated index
		/// therefore gives the getters the last values but gives the report one row per call.
		/// </summary>
		public void Assign(int index, string description, double chordAxial, double chordMoment, double branchAxial, double branchInPlaneMoment, double branchOutOfPlaneMoment, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
		{
			m_loads[index] = new Load(description, chordAxial, chordMoment, branchAxial, branchInPlaneMoment, branchOutOfPlaneMoment, loadType);
		    m_validLoads.Add(m_loads[index]);
		}
		
		public string Description => m_loads[m_loadsCursor.Current].Description;

		public double ChordAxial()
		{
			return m_loads[m_loadsCursor.Current].ChordAxial;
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
		/// Branch moments are returned as stored, sign included, for the current case; no tension
		/// or compression split is applied here.
		/// </summary>
		public double BranchInPlaneMoment()
		{
			return m_loads[m_loadsCursor.Current].BranchInPlaneMoment;
		}

		public double BranchOutOfPlaneMoment()
		{
			return m_loads[m_loadsCursor.Current].BranchOutOfPlaneMoment;
		}
		
		public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

		/// <summary>
		/// Copies the list to a fresh array on every access, so rows follow the order of the Assign
		/// calls.
		/// </summary>
		public IDataTable DataTable => new StructArrayDataTable<Load>(m_validLoads.ToArray());

		/// <summary>
		/// Chord values are grouped under one top-heading key and branch values under another.
		/// LoadType has no column attribute.
		/// </summary>
		private readonly struct Load
		{
			private readonly string m_description;
			private readonly double m_chordAxial;
			private readonly double m_chordMoment;
			private readonly double m_branchAxial;
			private readonly double m_branchInPlaneMoment;
			private readonly double m_branchOutOfPlaneMoment;
			private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;

			public Load(string description, double chordAxial, double chordMoment, double branchAxial, double branchInPlaneMoment, double branchOutOfPlaneMoment, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
			{
				m_description = description;
				m_chordAxial = chordAxial;
				m_chordMoment = chordMoment;
				m_branchAxial = branchAxial;
				m_branchInPlaneMoment = branchInPlaneMoment;
				m_branchOutOfPlaneMoment = branchOutOfPlaneMoment;
				m_loadType = loadType;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "Pro", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000551", typeof(LanguageStrings.ASStrings))]
			public double ChordAxial => m_chordAxial;

			[DataTableColumn(2, "Mro", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SER_00000551", typeof(LanguageStrings.ASStrings))]
			public double ChordMoment => m_chordMoment;

			[DataTableColumn(3, "Ax", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_0000054B", typeof(LanguageStrings.ASStrings))]
			public double BranchAxial => m_branchAxial;

			[DataTableColumn(3, "Mip", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SER_0000054B", typeof(LanguageStrings.ASStrings))]
			public double BranchInPlaneMoment => m_branchInPlaneMoment;

			[DataTableColumn(4, "Mop", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SER_0000054B", typeof(LanguageStrings.ASStrings))]
			public double BranchOutOfPlaneMoment => m_branchOutOfPlaneMoment;

			public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
		}
	}
}
