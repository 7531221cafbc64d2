/*
 * Keeps one load case per cursor position in a fixed array filled through Assign, and answers most
 * per-load queries by reading the entry at the cursor's current index, so results follow wherever
 * the shared cursor points. Axial maxima span all loads instead; they are computed once on first
 * request and cached in two nullable fields. Flange forces are split into a tension part (positive
 * values) and a compression part (negative values). DataTable hands the whole array to report
 * tables, whose columns come from attributes on the nested struct.
 */
using General.Core;
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Design;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsMomentConnectionsEN : IDesignLoads
	{
		#region ddAxialMaximumValuesEventHandler

		/// <summary>
		/// Returns at once after the first run, as long as both cached values are set. Assign does
		/// not clear them, so the maxima reflect the loads present at the first call. The
		/// calculator gets per-index accessors for the positive and negative parts of each load's
		/// axial force.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (mMaxAxialCompression != null && mMaxAxialTension != null) return;

			(new AxialMaximumValuesCalculator(mLoadsCursor.Count)).CalculateMaximumValues(
				(int loadIndex) => { return GetTension(mLoads[loadIndex].Axial); },
				(int loadIndex) => { return GetCompression(mLoads[loadIndex].Axial); },
				out mMaxAxialTension, out mMaxAxialCompression);
		}
		#endregion

		#region "helper functions"

		/// <summary>
		/// Positive part of a value: 12 gives 12, -5 gives 0.
		/// </summary>
		double GetTension(double value) 
		{
			return Math.Max(value, 0) ;
		}

		/// <summary>
		/// Negative part, with its sign kept: -5 gives -5, 12 gives 0.
		/// </summary>
		double GetCompression(double value) 
		{
			return Math.Min(value, 0) ;
		}

		#endregion

		/// <summary>
		/// Indexed by cursor position. Entries never passed to Assign stay as default structs, with
		/// zero forces and a null description.
		/// </summary>
		private readonly Load[] mLoads ;
		private readonly ILoadsCursor mLoadsCursor ;

		/// <summary>
		/// Null means the maxima have not been computed yet.
		/// </summary>
		private Nullable<double> mMaxAxialCompression ;
		private Nullable<double> mMaxAxialTension ;

		public SupportBeamDesignLoadsMomentConnectionsEN(
					ILoadsCursor LoadsCursor
				) 
		{
			mLoadsCursor = LoadsCursor ;
			// The length is fixed here, so Assign with an index outside 0 to Count-1 throws
			// IndexOutOfRangeException.
			mLoads = new Load[LoadsCursor.Count] ;

		} 


		/// <summary>
		/// Stores by position and replaces any load already held at that index.
		/// </summary>
		public void Assign(int Index, String description, double shear, double axial, double inPlaneMoment, double inPlaneMomentLeft, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double panelZoneShear)
		{

			mLoads[Index] = new Load(
								description,
								shear,  axial,   inPlaneMoment, inPlaneMomentLeft,
								pufTop, pufBottom, pufTopLeft, pufBottomLeft,
								panelZoneShear
							) ;
		}
		/// <summary>
		/// Comes from the cursor and matches the array length chosen in the constructor.
		/// </summary>
		public int Count 
		{
			get{
				return mLoadsCursor.Count;
			}
		}

		public String Description 
		{
			get 
			{
				return mLoads[mLoadsCursor.Current].Description;
			}
		}


		/// <summary>
		/// Taken from the cursor, not from the stored load.
		/// </summary>
		public int ID 
		{
			get 
			{
				return mLoadsCursor.CurrentID;
			}
		}



		/// <summary>
		/// This and the accessors below read the entry at the cursor's current index, so move the
		/// cursor before calling them.
		/// </summary>
		public double Shear() 
		{
			return mLoads[mLoadsCursor.Current].Shear ;
		}


		public double Axial() 
		{
			return mLoads[mLoadsCursor.Current].Axial ;
		}

		public double InPlaneMoment() 
		{
			return mLoads[mLoadsCursor.Current].InPlaneMoment ;
		}
		public double InPlaneMomentLeft() 
		{
			return mLoads[mLoadsCursor.Current].InPlaneMomentLeft ;
		}
		public double PufTop() 
		{
			return mLoads[mLoadsCursor.Current].PufTop ;
		}

		public double PufBottom() 
		{
			return mLoads[mLoadsCursor.Current].PufBottom;
		}
		public double PufTopLeft() 
		{
			return mLoads[mLoadsCursor.Current].PufTopLeft ;
		}

		public double PufBottomLeft() 
		{
			return mLoads[mLoadsCursor.Current].PufBottomLeft;
		}
		/// <summary>
		/// Keeps the sign: a PufTop of -30 gives -30, and any positive value gives 0.
		/// </summary>
		public double PufTopCompression() 
		{
			return Math.Min(mLoads[mLoadsCursor.Current].PufTop, 0) ;
		}

		public double PufBottomCompression() 
		{
			return Math.Min(mLoads[mLoadsCursor.Current].PufBottom, 0);
		}
		public double PufTopTension() 
		{
			return Math.Max(mLoads[mLoadsCursor.Current].PufTop, 0) ;
		}

		public double PufBottomTension() 
		{
			return Math.Max(mLoads[mLoadsCursor.Current].PufBottom, 0);
		}

		/// <summary>
		/// Returns a positive magnitude: top -30 and bottom -10 give max(30, 10) = 30. If both are
		/// positive, the result is 0. The left-side values are not included.
		/// </summary>
		public double MaxPufCompression()
		{
			return Math.Max(
						Math.Abs(Math.Min( 0, mLoads[mLoadsCursor.Current].PufTop)),
						Math.Abs(Math.Min( 0, mLoads[mLoadsCursor.Current].PufBottom))
					) ;
		}

		/// <summary>
		/// Top 20 and bottom -5 give max(20, 0) = 20. If both are negative, the result is 0. The
		/// left-side values are not included.
		/// </summary>
		public double MaxPufTension() 
		{
			return  Math.Max(
							Math.Max( 0, mLoads[mLoadsCursor.Current].PufTop),
							Math.Max( 0, mLoads[mLoadsCursor.Current].PufBottom)
						) ;
		}

		/// <summary>
		/// Depends on all assigned loads and not on the cursor position.
		/// </summary>
		public double MaxAxialCompression() 
		{
			CalculateMaxAxial();
			return mMaxAxialCompression.Value;
		}

		public double MaxAxialTension() 
		{
			CalculateMaxAxial();
			return mMaxAxialTension.Value;
		}

		/// <summary>
		/// In-plane lateral action shear for the column web panel zone from non- seismic design situation
		/// </summary>
		public double PanelZoneShear() 
		{
			return mLoads[mLoadsCursor.Current].PanelZoneShear;
		}

		/// <summary>
		/// Builds a new table around the array on every read. Column order, key, data type and
		/// heading come from the attributes on Load.
		/// </summary>
		public IDataTable DataTable
		{
			get
			{
				return new StructArrayDataTable<Load>(mLoads);
			}
		}

        /// <summary>
        /// Immutable record of one load case. All fields are set once by the constructor, and each
        /// property carries its report column attributes.
        /// </summary>
        private struct Load
        {

            readonly private string m_description;
            readonly private double m_shear;
            readonly private double m_axial;
            readonly private double m_inPlaneMoment;
            readonly private double m_inPlaneMomentLeft;
            readonly private double m_pufTop;
            readonly private double m_pufBottom;
            readonly private double m_pufTopLeft;
            readonly private double m_pufBottomLeft;
            readonly private double m_panelZoneShear;
            public Load(string description, double shear, double axial, double inPlaneMoment, double inPlaneMomentLeft, double pufTop, double pufBottom, double pufTopLeft, double pufBottomLeft, double panelZoneShear)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_inPlaneMomentLeft = inPlaneMomentLeft;
                m_pufTop = pufTop;
                m_pufBottom = pufBottom;
                m_pufTopLeft = pufTopLeft;
                m_pufBottomLeft = pufBottomLeft;
                m_panelZoneShear = panelZoneShear;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description
            {
                get
                {
                    return m_description;
                }
            }

            [DataTableColumn(1, "VEd1", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double Shear
            {
                get
                {
                    return m_shear;
                }
            }

            [DataTableColumn(2, "NEd", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double Axial
            {
                get
                {
                    return m_axial;
                }
            }

            [DataTableColumn(3, "MEd1", DataType.em_moment)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double InPlaneMoment
            {
                get
                {
                    return m_inPlaneMoment;
                }
            }

            [DataTableColumn(3, "MEd2", DataType.em_moment)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double InPlaneMomentLeft
            {
                get
                {
                    return m_inPlaneMomentLeft;
                }
            }

            [DataTableColumn(4, "NfTop", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double PufTop
            {
                get
                {
                    return m_pufTop;
                }
            }

            [DataTableColumn(5, "NfBottom ", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B3", typeof(ENStrings))]
            public double PufBottom
            {
                get
                {
                    return m_pufBottom;
                }
            }

            /// <summary>
            /// Left-side flange forces are grouped under a different top heading key than the
            /// right-side forces.
            /// </summary>
            [DataTableColumn(6, "NfTop", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B4", typeof(ENStrings))]
            public double PufTopLeft
            {
                get
                {
                    return m_pufTopLeft;
                }
            }

            [DataTableColumn(7, "NfBottom", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B4", typeof(ENStrings))]
            public double PufBottomLeft
            {
                get
                {
                    return m_pufBottomLeft;
                }
            }

            /// <summary>
            /// Panel zone shear gets its own top heading key.
            /// </summary>
            [DataTableColumn(8, "VEd", DataType.em_double)]
            [DataTableColumnTopHeading("REPORT_SCR_000003B5", typeof(ENStrings))]
            public double PanelZoneShear
            {
                get
                {
                    return m_panelZoneShear;
                }
            }
        }
    }
}
