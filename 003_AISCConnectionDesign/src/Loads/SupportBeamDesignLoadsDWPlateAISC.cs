/*
 * Holds one row per load combination for the support-beam connection and filters each value by the
 * row's DesignLoadType. The plain getters Rup, Axial and InPlaneMoment return 0 for a Seismic row.
 * The Amplified getters return 0 for a Design row when seismic provisions are considered. Column
 * forces pass through unfiltered. All per-load getters read the row at the loads cursor's Current
 * index. MaxAxialTension and MaxAxialCompression instead scan every row once and cache the result,
 * so all Assign calls need to come before the first of them.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
	public class SupportBeamDesignLoadsDWPlateAISC : IDesignLoads
	{
		public SupportBeamDesignLoadsDWPlateAISC(ILoadsCursor LoadsCursor, bool ConsiderSeismicProvisions)
		{
			mLoadsCursor = LoadsCursor;
			// Fixed at construction; only AmplifiedLoad consults it.
			mConsiderSeismicProvisions = ConsiderSeismicProvisions;
			mLoads = new Load[LoadsCursor.Count];
		}
		/// <summary>
		/// Index must lie within 0..Count-1. Unassigned slots keep a default Load with zero forces.
		/// </summary>
		public void Assign(int Index, string Description, double Rup, double Axial, double InPlaneMoment, double ColumnAxial, double ColumnM22, double ColumnM33, DesignLoadType LoadType)
		{
			mLoads[Index] = new Load(Description, Rup, Axial, InPlaneMoment, ColumnAxial, ColumnM22, ColumnM33, LoadType);
		}
		static double GetForceMagnitude(double Axial, double Shear)
		{
			return System.Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial));
		}
		public int Count {
			get { return mLoadsCursor.Count; }
		}
		public string Description {
			get { return mLoads[mLoadsCursor.Current].Description; }
		}
		public int ID {
			get { return mLoadsCursor.CurrentID; }
		}
		public double Rup()
		{
			// Worked case with a stored Rup of 50. A Seismic row gives Rup() 0 and AmplifiedRup()
			// 50. A Design row gives 50 for both with provisions off, or Rup() 50 and
			// AmplifiedRup() 0 with them on.
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
		}
		public double InPlaneMoment()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
		}
		/// <summary>
		/// Column forces are returned as stored, whatever the load type.
		/// </summary>
		public double ColumnAxial()
		{
			return mLoads[mLoadsCursor.Current].ColumnAxial;
		}
		public double ColumnM22()
		{
			return mLoads[mLoadsCursor.Current].ColumnM22;
		}
		public double ColumnM33()
		{
			return mLoads[mLoadsCursor.Current].ColumnM33;
		}
		public double AmplifiedRup()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
		}
		public double AmplifiedAxial()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
		}
		public double AmplifiedInPlaneMoment()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
		}
		/// <summary>
		/// Uses the filtered values, so like AmplifiedRup and AmplifiedAxial it is zeroed for a
		/// plain combination when seismic provisions apply.
		/// </summary>
		public double AmplifiedForceMagnitude()
		{
			return GetForceMagnitude(AmplifiedAxial(), AmplifiedRup());
		}
		public double AmplifiedForceAngle()
		{
			// Atan2 of amplified shear over amplified axial. When the Design-row filter zeroes
			// both, the angle comes out 0.
			return MathEx.RadToDeg(System.Math.Atan2(AmplifiedRup(), AmplifiedAxial()));
		}
		public double Axial()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
		}

		/// <summary>
		/// Lazily filled caches, where null means not yet computed. They are never cleared, so a
		/// later Assign does not change them.
		/// </summary>
		double? mMaxAxialCompression;
		double? mMaxAxialTension;

		private void CalculateMaxAxial()
		{
			if (mMaxAxialCompression.HasValue == false || mMaxAxialTension.HasValue == false)
			{
				// Uses the raw stored Axial of every row, seismic or not, bypassing both load-type
				// filters. Axial values 10, -4 and -7 feed the calculator as tensions 10, 0, 0 and
				// compressions 0, -4, -7.
				new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues((loadIndex) => GetTension(mLoads[loadIndex].Axial), (loadIndex) => GetCompression(mLoads[loadIndex].Axial), out mMaxAxialTension, out mMaxAxialCompression);
			}
		}
		public double MaxAxialCompression()
		{
            CalculateMaxAxial();
            // Reading .Value throws InvalidOperationException if the calculator left the field
            // null.
            return mMaxAxialCompression.Value;
		}
		public double MaxAxialTension()
		{
            CalculateMaxAxial();
            return mMaxAxialTension.Value;
		}
		double GetTension(double value)
		{
			// Keeps only tension: negative values become 0.
			return MathEx.Max(value, 0);
		}
		double GetCompression(double value)
		{
			// Keeps the sign, so compression comes out negative or 0, never positive.
			return MathEx.Min(value, 0);
		}
		/// <summary>
		/// Reads the current row's LoadType, so the result depends on the cursor as well as on the
		/// value passed in.
		/// </summary>
		double NonAmplifiedLoad(double value)
		{
			if (LoadType == DesignLoadType.Seismic)
				return 0;
			return value;
		}
		/// <summary>
		/// With provisions off, every load type passes through unchanged.
		/// </summary>
		double AmplifiedLoad(double value)
		{
			if (mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)
				return 0;
			return value;
		}
		public DesignLoadType LoadType {
			get { return mLoads[mLoadsCursor.Current].LoadType; }
		}
		public IDataTable DataTable {
			get { return new StructArrayDataTable<Load>(mLoads); }
		}
		private readonly Load[] mLoads;
		private readonly ILoadsCursor mLoadsCursor;
		private readonly bool mConsiderSeismicProvisions;
		/// <summary>
		/// Column attributes run 0 to 6. The connection forces share one top heading key and the
		/// column forces another. LoadType is left out of the report.
		/// </summary>
		struct Load
		{
			public Load(string Description, double Rup, double Axial, double InPlaneMoment, double ColumnAxial, double ColumnM22, double ColumnM33, DesignLoadType LoadType)
			{
				mDescription = Description;
				mRup = Rup;
				mAxial = Axial;
				mInPlaneMoment = InPlaneMoment;
				mColumnAxial = ColumnAxial;
				mColumnM22 = ColumnM22;
				mColumnM33 = ColumnM33;
				mLoadType = LoadType;
			}
			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
			public string Description
			{
				get { return mDescription; }
			}
			[DataTableColumnAttribute(1, "Ru", DataType.Force)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
			public double Rup
			{
				get { return mRup; }
			}
			[DataTableColumnAttribute(2, "Pu", DataType.Force)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
			public double Axial
			{
				get { return mAxial; }
			}
			[DataTableColumnAttribute(3, "Mu", DataType.Moment)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(LanguageStrings.AISCStrings))]
			public double InPlaneMoment
			{
				get { return mInPlaneMoment; }
			}
			[DataTableColumnAttribute(4, "Pu", DataType.Force)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(LanguageStrings.AISCStrings))]
			public double ColumnAxial
			{
				get { return mColumnAxial; }
			}
			[DataTableColumnAttribute(5, "Mu22", DataType.Moment)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(LanguageStrings.AISCStrings))]
			public double ColumnM22
			{
				get { return mColumnM22; }
			}
			[DataTableColumnAttribute(6, "Mu33", DataType.Moment)]
			[DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(LanguageStrings.AISCStrings))]
			public double ColumnM33
			{
				get { return mColumnM33; }
			}
			public DesignLoadType LoadType
			{
				get { return mLoadType; }
			}
			private readonly string mDescription;
			private readonly double mRup;
			private readonly double mAxial;
			private readonly double mInPlaneMoment;
			private readonly double mColumnAxial;
			private readonly double mColumnM22;
			private readonly double mColumnM33;
			private readonly DesignLoadType mLoadType;
		}
	}
}
