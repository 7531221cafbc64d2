/*
 * Stores one record per load case for a beam-to-support moment connection and answers queries for
 * the case that the shared cursor currently points at. The caller sizes storage through the cursor
 * at construction, fills each slot by index with Assign, then moves the cursor and reads values.
 * Every per-case getter indexes m_loads with the cursor's Current position. Tension and
 * compression views split signed values at zero, and the axial envelope maxima over all cases are
 * computed lazily and cached until the next Assign.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	public class SupportBeamDesignLoadsMomentConnectionsAS : IDesignLoadsSupportBeamMomentConnectionsAS
	{
		/// <summary>
		/// Holds one slot per load case, indexed the same way as the cursor's Current; a slot never
		/// passed to Assign stays a default Load with zero forces and a null description.
		/// </summary>
		private readonly Load[] m_loads;
		/// <summary>
		/// Envelope caches filled by CalculateMaxAxial; null means not yet computed, or cleared by
		/// Assign.
		/// </summary>
		private double? m_maxAxialCompression = null;
		private double? m_maxAxialTension = null;
		/// <summary>
		/// Shared with the caller, so moving it changes which stored case every getter reports;
		/// this class keeps no position of its own.
		/// </summary>
		private readonly ILoadsCursor m_loadsCursor;

		private double GetForceMagnitude(double Axial, double Shear)
		{
			return Math.Sqrt(MathExtensions.MathEx.Sqr(Shear) + MathExtensions.MathEx.Sqr(Axial));
		}

		/// <summary>
		/// The array length is fixed from the cursor's count here, so an Assign index outside
		/// 0..Count-1 throws IndexOutOfRangeException.
		/// </summary>
		public SupportBeamDesignLoadsMomentConnectionsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		/// <summary>
		/// Overwrites the slot at Index, so a repeated index keeps only the last values. Clearing
		/// both caches makes the next MaxAxialTension or MaxAxialCompression call rescan every
		/// case, including this one.
		/// </summary>
		public void Assign(int Index, string Description, double Shear, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
		{
			m_loads[Index] = new Load(Description, Shear, Axial, PufTop, PufBottom, PufTopLeft, PufBottomLeft, InPlaneMoment, ColumnAxial, PanelZoneShear, MaxCompressionBucklingForce, loadType);
			m_maxAxialCompression = null;
			m_maxAxialTension = null;
		}

		public int Count => m_loadsCursor.Count;

		public string Description => m_loads[m_loadsCursor.Current].Description;

		/// <summary>
		/// Gives the resultant's angle in degrees from the axial direction, with Atan2 taking shear
		/// as y and axial as x. Shear 10 and axial 10 give 45, axial 0 with positive shear gives
		/// 90, and a negative axial gives an angle past 90.
		/// </summary>
		public double ForceAngle()
		{
			return MathExtensions.MathEx.RadToDeg(Math.Atan2(Shear(), Axial()));
		}

		public double Shear()
		{
			return m_loads[m_loadsCursor.Current].Shear;
		}

		/// <summary>
		/// Returns the identifier reported by the cursor, which is separate from the Current index
		/// used to read m_loads.
		/// </summary>
		public int ID => m_loadsCursor.CurrentID;

		public double Axial()
		{
			return m_loads[m_loadsCursor.Current].Axial;
		}

		public double AxialTension()
		{
			return GetTension(m_loads[m_loadsCursor.Current].Axial);
		}

		public double AxialCompression()
		{
			return GetCompression(m_loads[m_loadsCursor.Current].Axial);
		}

		public double InPlaneMoment()
		{
			return m_loads[m_loadsCursor.Current].InPlaneMoment;
		}

		/// <summary>
		/// Out-of-plane moment is not stored for this connection, so it is reported as zero for
		/// every case.
		/// </summary>
		public double OutOfPlaneMoment()
		{
			return 0.0;
		}

		public double PufTop()
		{
			return m_loads[m_loadsCursor.Current].PufTop;
		}

		public double PufBottom()
		{
			return m_loads[m_loadsCursor.Current].PufBottom;
		}

		/// <summary>
		/// Keeps the positive part of a signed value, so tension stays positive: 15 stays 15 and
		/// -12 becomes 0.
		/// </summary>
		private double GetTension(double value)
		{
			return Math.Max(value, 0.0);
		}

		/// <summary>
		/// Keeps the negative part, so compression stays negative: -12 stays -12 and 15 becomes 0.
		/// To find the largest compression, look for the smallest value.
		/// </summary>
		private double GetCompression(double value)
		{
			return Math.Min(value, 0.0);
		}

		public double PufTopTension()
		{
			return GetTension(m_loads[m_loadsCursor.Current].PufTop);
		}

		public double PufBottomTension()
		{
			return GetTension(m_loads[m_loadsCursor.Current].PufBottom);
		}

		public double PufTopCompression()
		{
			return GetCompression(m_loads[m_loadsCursor.Current].PufTop);
		}

		public double PufBottomCompression()
		{
			return GetCompression(m_loads[m_loadsCursor.Current].PufBottom);
		}

		/// <summary>
		/// The left-side flange forces are read through PufTopLeft and PufBottomLeft rather than
		/// directly from the array, but they still come from the current case.
		/// </summary>
		public double PufTopLeftTension()
		{
			return GetTension(PufTopLeft());
		}

		public double PufBottomLeftTension()
		{
			return GetTension(PufBottomLeft());
		}

		public double PufTopLeftCompression()
		{
			return GetCompression(PufTopLeft());
		}

		public double PufBottomLeftCompression()
		{
			return GetCompression(PufBottomLeft());
		}

		/// <summary>
		/// Returns the larger magnitude of the two flange forces, whatever their sign: PufTop 3 and
		/// PufBottom -7 give 7.
		/// </summary>
		public double MaxPuf()
		{
			return Math.Max(Math.Abs(m_loads[m_loadsCursor.Current].PufTop), Math.Abs(m_loads[m_loadsCursor.Current].PufBottom));
		}

		/// <summary>
		/// Returns the larger tensile flange force, or 0 if neither flange is in tension: 4 and 9
		/// give 9, while -4 and -9 give 0.
		/// </summary>
		public double MaxPufTension()
		{
			return Math.Max(GetTension(m_loads[m_loadsCursor.Current].PufTop), GetTension(m_loads[m_loadsCursor.Current].PufBottom));
		}

		/// <summary>
		/// Math.Min picks the more negative compression: -5 and -8 give -8. If both flanges are in
		/// tension the result is 0.
		/// </summary>
		public double MaxPufCompression()
		{
			return Math.Min(GetCompression(m_loads[m_loadsCursor.Current].PufTop), GetCompression(m_loads[m_loadsCursor.Current].PufBottom));
		}
		
		public double PufTopLeft()
		{
			return m_loads[m_loadsCursor.Current].PufTopLeft;
		}

		public double PufBottomLeft()
		{
			return m_loads[m_loadsCursor.Current].PufBottomLeft;
		}

		public double MaxPufLeft()
		{
			return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));
		}

		/// <summary>
		/// Returns early once both caches hold values. Otherwise it sizes the calculator by the
		/// cursor count and passes lambdas that map a load index to that case's tension part and
		/// compression part of axial force. The results go straight into the cache fields. The
		/// lambdas read m_loads by index, not through the cursor, so the envelope covers every case
		/// wherever the cursor is.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (m_maxAxialCompression != null && m_maxAxialTension != null)
				return;

			new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(m_loadsCursor.Count).CalculateMaximumValues(
				loadIndex => GetTension(m_loads[loadIndex].Axial),
				loadIndex => GetCompression(m_loads[loadIndex].Axial),
				out m_maxAxialTension,
				out m_maxAxialCompression);
		}

		public double MaxAxialCompression()
		{
			CalculateMaxAxial();
			// The cast to double throws InvalidOperationException if the calculator left the field
			// null. The compression lambda only feeds it values of zero or below.
			return (double)m_maxAxialCompression;
		}

		public double MaxAxialTension()
		{
			CalculateMaxAxial();
			return (double)m_maxAxialTension;
		}

		/// <summary>
		/// Exposes only the compressive part of the column axial force, so a tensile column force
		/// reads as 0.
		/// </summary>
		public double ColumnAxialCompression()
		{
			return GetCompression(m_loads[m_loadsCursor.Current].ColumnAxial);
		}

		public double MaxCompressionBucklingForce()
		{
			return m_loads[m_loadsCursor.Current].MaxCompressionBucklingForce;
		}

		public double PanelZoneShear()
		{
			return m_loads[m_loadsCursor.Current].PanelZoneShear;
		}

		public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

		/// <summary>
		/// Builds a new table wrapper over the whole array on every access, including slots never
		/// assigned.
		/// </summary>
		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		/// <summary>
		/// Immutable record of one case. The DataTableColumn indices set the report column order,
		/// and the top-heading keys group neighbouring columns under a shared heading.
		/// MaxCompressionBucklingForce and LoadType carry no column attribute.
		/// </summary>
		private readonly struct Load
		{
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_inPlaneMoment;
			private readonly double m_shear;
			private readonly double m_PufTop;
			private readonly double m_PufBottom;
			private readonly double m_PufBottomLeft;
			private readonly double m_PufTopLeft;
			private readonly double m_columnAxial;
			private readonly double m_panelZoneShear;
			private readonly double m_maxCompressionBucklingForce;
			private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;
	
			public Load(string Description, double Shear, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, SteelFrameConnectionElements.Loads.DesignLoadType LoadType)
			{
				m_description = Description;
				m_shear = Shear;
				m_axial = Axial;
				m_inPlaneMoment = InPlaneMoment;
				m_PufTop = PufTop;
				m_PufBottom = PufBottom;
				m_PufTopLeft = PufTopLeft;
				m_PufBottomLeft = PufBottomLeft;
				m_columnAxial = ColumnAxial;
				m_panelZoneShear = PanelZoneShear;
				m_maxCompressionBucklingForce = MaxCompressionBucklingForce;
				m_loadType = LoadType;
			}
	
			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "V*", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000383", typeof(LanguageStrings.ASStrings))]
			public double Shear => m_shear;

			[DataTableColumn(2, "N*", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000383", typeof(LanguageStrings.ASStrings))]
			public double Axial => m_axial;

			[DataTableColumn(3, "M*", DataType.Moment)]
			[DataTableColumnTopHeading("REPORT_SER_00000383", typeof(LanguageStrings.ASStrings))]
			public double InPlaneMoment => m_inPlaneMoment;

			[DataTableColumn(4, "PufTop", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_0000037E", typeof(LanguageStrings.ASStrings))]
			public double PufTop => m_PufTop;

			[DataTableColumn(5, "PufBot", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_0000037E", typeof(LanguageStrings.ASStrings))]
			public double PufBottom => m_PufBottom;

			/// <summary>
			/// Uses the same column title as PufTop; the left-side pair is told apart from the
			/// right-side pair only by its own top-heading key.
			/// </summary>
			[DataTableColumn(6, "PufTop", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_0000037F", typeof(LanguageStrings.ASStrings))]
			public double PufTopLeft => m_PufTopLeft;

			[DataTableColumn(7, "PufBot", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_0000037F", typeof(LanguageStrings.ASStrings))]
			public double PufBottomLeft => m_PufBottomLeft;

			[DataTableColumn(8, "N*", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000382", typeof(LanguageStrings.ASStrings))]
			public double ColumnAxial => m_columnAxial;

			[DataTableColumn(9, "V*", DataType.Axial)]
			[DataTableColumnTopHeading("REPORT_SER_00000380", typeof(LanguageStrings.ASStrings))]
			public double PanelZoneShear => m_panelZoneShear;

			public double MaxCompressionBucklingForce => m_maxCompressionBucklingForce;

			public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
		}
	}
}
