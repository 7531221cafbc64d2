using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	/// <summary>
	/// Load cases of a spliced member for moment splices: the entered axial force, the resultant
	/// axial and the flange forces it gives with the moment, written by index and read at the
	/// cursor's current position. Tension is positive; the compression accessors return the
	/// negative part, as in SupportBeamDesignLoadsMomentConnectionsAS.
	/// </summary>
	public class MemberDesignLoadsMomentConnectionsAS : IDesignLoads
	{
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;

		public MemberDesignLoadsMomentConnectionsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		public void Assign(int Index, string Description, double Axial, double ResultantAxial, double PufTop, double PufBottom, double InPlaneMoment, SteelFrameConnectionElements.Loads.DesignLoadType LoadType)
		{
			m_loads[Index] = new Load(Description, Axial, ResultantAxial, PufTop, PufBottom, InPlaneMoment, LoadType);
		}

		private double GetTension(double value)
		{
			return Math.Max(value, 0.0);
		}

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

		public double MaxPufTension()
		{
			return Math.Max(PufTopTension(), PufBottomTension());
		}

		/// <summary>
		/// The more compressive flange force, negative; zero when neither flange is in compression.
		/// </summary>
		public double MaxPufCompression()
		{
			return Math.Min(PufTopCompression(), PufBottomCompression());
		}

		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		private readonly struct Load
		{
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_resultantAxial;
			private readonly double m_PufTop;
			private readonly double m_PufBottom;
			private readonly double m_inPlaneMoment;
			private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;

			public Load(string Description, double Axial, double ResultantAxial, double PufTop, double PufBottom, double InPlaneMoment, SteelFrameConnectionElements.Loads.DesignLoadType LoadType)
			{
				m_description = Description;
				m_axial = Axial;
				m_resultantAxial = ResultantAxial;
				m_PufTop = PufTop;
				m_PufBottom = PufBottom;
				m_inPlaneMoment = InPlaneMoment;
				m_loadType = LoadType;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "N*", DataType.Axial)]
			public double Axial => m_axial;

			[DataTableColumn(2, "M*", DataType.Moment)]
			public double InPlaneMoment => m_inPlaneMoment;

			[DataTableColumn(3, "PufTop", DataType.Axial)]
			public double PufTop => m_PufTop;

			[DataTableColumn(4, "PufBot", DataType.Axial)]
			public double PufBottom => m_PufBottom;

			public double ResultantAxial => m_resultantAxial;

			public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
		}
	}
}
