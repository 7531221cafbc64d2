/*
 * Stores one set of design loads per load case for moment connections to a support beam, and reads
 * back the case the loads cursor currently points at. The load array is sized from the cursor's
 * count at construction and filled slot by slot through Assign. Every case the cursor can reach
 * must be assigned before it is read, or the default struct (null description, all zeros) comes
 * back. The per-case getters split the top and bottom flange forces by sign, with positive values
 * as tension and negative values as compression. The axial maxima over all cases are computed on
 * first request and then cached.
 */
using System;
using System.Linq;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;

#pragma warning disable IDE0060 // Remove unused parameter

namespace JalsaLia.BS5950_00.Loads
{
	/// <summary>
	/// Design loads for moment connections to a support beam.
	/// </summary>
	public class SupportBeamDesignLoadsMomentConnectionsBS : IDesignLoads
	{
		/// <summary>
		/// Supplies the current case as an array index (Current), its ID (CurrentID) and the number
		/// of cases.
		/// </summary>
		private readonly ILoadsCursor mLoadsCursor;
		private readonly Load[] mLoads;
		/// <summary>
		/// Null means not yet computed; CalculateMaxAxial fills this together with
		/// mMaxAxialTension.
		/// </summary>
		private double? mMaxAxialCompression = null;
		private double? mMaxAxialTension = null;

		/// <summary>
		/// Immutable row for one load case; the column attributes set each property's order, header
		/// and unit type in the report table built from the array.
		/// </summary>
		private struct Load
		{
			private readonly string mDescription;
			private readonly double mRup;
			private readonly double mAxial;
			private readonly double mInPlaneMoment;
			private readonly double mPufTop;
			private readonly double mPufBottom;
			private readonly double mPufTopLeft;
			private readonly double mPufBottomLeft;
			private readonly double mPanelZoneShear;

			public Load(string Description, double Rup, double Axial, double InPlaneMoment, double PufTop, double PufBottom,
			double PufTopLeft, double PufBottomLeft, double PanelZoneShear)
			{
				mDescription = Description;
				mRup = Rup;
				mAxial = Axial;
				mInPlaneMoment = InPlaneMoment;
				mPufTop = PufTop;
				mPufBottom = PufBottom;
				mPufTopLeft = PufTopLeft;
				mPufBottomLeft = PufBottomLeft;
				mPanelZoneShear = PanelZoneShear;
			}

			[DataTableColumn(0, "REPORT_SCR_000001D2", typeof(LanguageStrings.BSStrings))]
			public string Description
			{
				get { return mDescription; }
			}
			[DataTableColumn(1, "Ru", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D3", typeof(LanguageStrings.BSStrings))]
			public double Rup
			{
				get { return mRup; }
			}
			[DataTableColumn(2, "Pu", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D3", typeof(LanguageStrings.BSStrings))]
			public double Axial
			{
				get { return mAxial; }
			}
			[DataTableColumn(3, "Mu", General.Core.DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D3", typeof(LanguageStrings.BSStrings))]
			public double InPlaneMoment
			{
				get { return mInPlaneMoment; }
			}
			[DataTableColumn(4, "PufTop", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D3", typeof(LanguageStrings.BSStrings))]
			public double PufTop
			{
				get { return mPufTop; }
			}
			[DataTableColumn(5, "PufBottom ", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D3", typeof(LanguageStrings.BSStrings))]
			public double PufBottom
			{
				get { return mPufBottom; }
			}
			/// <summary>
			/// Shares its short header with column 4; the different top heading tells the two apart
			/// in the report.
			/// </summary>
			[DataTableColumn(6, "PufTop", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D4", typeof(LanguageStrings.BSStrings))]
			public double PufTopLeft
			{
				get { return mPufTopLeft; }
			}
			[DataTableColumn(7, "PufBottom", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D4", typeof(LanguageStrings.BSStrings))]
			public double PufBottomLeft
			{
				get { return mPufBottomLeft; }
			}
			[DataTableColumn(8, "Vu", General.Core.DataType.Force)]
			[DataTableColumnTopHeading("REPORT_SCR_000001D5", typeof(LanguageStrings.BSStrings))]
			public double PanelZoneShear
			{
				get { return mPanelZoneShear; }
			}

		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="LoadsCursor">The loads cursor.</param>
		public SupportBeamDesignLoadsMomentConnectionsBS(
			ILoadsCursor LoadsCursor
			)
		{
			mLoadsCursor = LoadsCursor;
			mLoads = new Load[LoadsCursor.Count];
		}

		private void CalculateMaxAxial()
		{
			// Once both values are cached they are never recalculated, so an Assign made after the
			// first maximum query does not change them.
			if (mMaxAxialCompression != null && mMaxAxialTension != null) return;

			// Gives the calculator the case count and, for each index, the positive part and the
			// negative part of that case's axial force; for example, an axial force of -50 gives
			// tension 0 and compression -50.
			new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
				(loadIndex) => GetTension(mLoads[loadIndex].Axial),
				(loadIndex) => GetCompression(mLoads[loadIndex].Axial),
					out var maxTension, out var maxCompression);
			mMaxAxialTension = maxTension;
			mMaxAxialCompression = maxCompression;
		}

		private double GetTension(double value)
		{
			// Positive axial values are treated as tension, and negative values give 0 here.
			return Math.Max(value, 0);
		}

		private double GetCompression(double value)
		{
			return Math.Min(value, 0);
		}


		#region Assignment method

		public void Assign(int Index, string Description, double Rup, double Axial, double InPlaneMoment, double PufTop, double PufBottom,
			double PufTopLeft, double PufBottomLeft, double PanelZoneShear)
		{
			// Index must lie in 0..Count-1 or the array access throws; assigning the same index
			// again replaces the earlier case.
			mLoads[Index] = new Load(Description, Rup, Axial, InPlaneMoment, PufTop, PufBottom, PufTopLeft, PufBottomLeft, PanelZoneShear);
		}

		#endregion

		#region Interface methods
		public int Count
		{
			get { return mLoadsCursor.Count; }
		}

		public string Description
		{
			get
			{
				// The cursor's Current position is used directly as the array index, so it must
				// stay inside the array built from Count.
				return mLoads[mLoadsCursor.Current].Description;
			}
		}

		public int ID
		{
			get
			{
				return mLoadsCursor.CurrentID;
			}
		}

		public double Rup()
		{
			return mLoads[mLoadsCursor.Current].Rup;
		}
		public double Axial()
		{
			return mLoads[mLoadsCursor.Current].Axial;
		}

		public double InPlaneMoment()
		{
			return mLoads[mLoadsCursor.Current].InPlaneMoment;
		}
		public double PufTop()
		{
			return mLoads[mLoadsCursor.Current].PufTop;
		}
		public double PufBottom()
		{
			return mLoads[mLoadsCursor.Current].PufBottom;
		}
		public double PufTopLeft()
		{
			return mLoads[mLoadsCursor.Current].PufTopLeft;
		}
		public double PufBottomLeft()
		{
			return mLoads[mLoadsCursor.Current].PufBottomLeft;
		}

		public double PufTopCompression()
		{
			// Returns the force when it is negative (compression), otherwise 0.
			return Math.Min(mLoads[mLoadsCursor.Current].PufTop, 0);
		}
		public double PufBottomCompression()
		{
			return Math.Min(mLoads[mLoadsCursor.Current].PufBottom, 0);
		}
		public double PufTopTension()
		{
			return Math.Max(mLoads[mLoadsCursor.Current].PufTop, 0);
		}
		public double PufBottomTension()
		{
			return Math.Max(mLoads[mLoadsCursor.Current].PufBottom, 0);
		}
		public double MaxPufCompression()
		{
			// Returns the larger compression magnitude of the two flanges; for example, top -30
			// and bottom -45 give 45, and a positive force counts as 0.
			return Math.Max(Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufTop)), Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufBottom)));
		}
		public double MaxPufTension()
		{
			// For example, top 20 and bottom -10 give 20; if both forces are negative the result
			// is 0.
			return Math.Max(Math.Max(0, mLoads[mLoadsCursor.Current].PufTop), Math.Max(0, mLoads[mLoadsCursor.Current].PufBottom));
		}
		public double MaxAxialCompression()
		{
			// Fills the cache on the first call; later calls reuse it.
			CalculateMaxAxial();
			return mMaxAxialCompression.Value;
		}
		public double MaxAxialTension()
		{
			CalculateMaxAxial();
			return mMaxAxialTension.Value;
		}
		public double PanelZoneShear()
		{
			return mLoads[mLoadsCursor.Current].PanelZoneShear;
		}
		#endregion
	
		/// <summary>
		/// Each access builds a new table object over the same load array, so it reflects the
		/// latest assignments.
		/// </summary>
		public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);
	}
}
