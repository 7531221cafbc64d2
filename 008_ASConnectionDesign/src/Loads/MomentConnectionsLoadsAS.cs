using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	/// <summary>
	/// Load cases of a beam-to-column moment connection as ASLoadConversor forms them from the
	/// joint's forces: the moment, the top and bottom flange forces (the flange couple M/arm plus
	/// each flange's share of the axial and shear), the beam shears and the column panel shear,
	/// written by index and read at the cursor's current position. Tension is positive; the
	/// compression accessors return the negative part, as in MemberDesignLoadsMomentConnectionsAS.
	/// </summary>
	public class MomentConnectionsLoadsAS : IDesignLoads
	{
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;

		public MomentConnectionsLoadsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		/// <summary>
		/// In the order ASLoadConversor passes them: the moment, the top (tension side) and bottom
		/// (compression side) flange forces, the shear and axial of a top stiffener, the beam shear
		/// normal to the beam, that shear as the welds take it, the flange share of the axial and
		/// shear, and the column panel shear (the unbalanced flange force less the stiffener's).
		/// </summary>
		public void Assign(int Index, string Description, double Mx, double Nx_fTop, double Nx_fBot, double Vx_s, double Nx_s, double Vx_v, double Vx_v_welds, double Nx_fr, double Vx_c)
		{
			m_loads[Index] = new Load(Description, Mx, Nx_fTop, Nx_fBot, Vx_s, Nx_s, Vx_v, Vx_v_welds, Nx_fr, Vx_c);
		}

		private Load Current => m_loads[m_loadsCursor.Current];

		public double Mx() => Current.Mx;

		public double Nx_fTop() => Current.Nx_fTop;

		public double Nx_fBot() => Current.Nx_fBot;

		/// <summary>Tension in the top flange.</summary>
		public double Nx_ftTop() => Math.Max(Current.Nx_fTop, 0.0);

		/// <summary>Compression in the top flange (negative).</summary>
		public double Nx_fcTop() => Math.Min(Current.Nx_fTop, 0.0);

		/// <summary>Tension in the bottom flange.</summary>
		public double Nx_ftBot() => Math.Max(Current.Nx_fBot, 0.0);

		public double Nx_fcBot() => Math.Min(Current.Nx_fBot, 0.0);

		public double Nx_s() => Current.Nx_s;

		public double Nx_fr() => Current.Nx_fr;

		public double Vx_v() => Current.Vx_v;

		public double Vx_v_welds() => Current.Vx_v_welds;

		public double Vx_c() => Current.Vx_c;

		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		private readonly struct Load
		{
			public Load(string Description, double Mx, double Nx_fTop, double Nx_fBot, double Vx_s, double Nx_s, double Vx_v, double Vx_v_welds, double Nx_fr, double Vx_c)
			{
				this.Description = Description;
				this.Mx = Mx;
				this.Nx_fTop = Nx_fTop;
				this.Nx_fBot = Nx_fBot;
				this.Vx_s = Vx_s;
				this.Nx_s = Nx_s;
				this.Vx_v = Vx_v;
				this.Vx_v_welds = Vx_v_welds;
				this.Nx_fr = Nx_fr;
				this.Vx_c = Vx_c;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description { get; }

			[DataTableColumn(1, "M*", DataType.Moment)]
			public double Mx { get; }

			[DataTableColumn(2, "N*fTop", DataType.Axial)]
			public double Nx_fTop { get; }

			[DataTableColumn(3, "N*fBot", DataType.Axial)]
			public double Nx_fBot { get; }

			public double Vx_s { get; }

			public double Nx_s { get; }

			[DataTableColumn(4, "V*", DataType.Force)]
			public double Vx_v { get; }

			public double Vx_v_welds { get; }

			public double Nx_fr { get; }

			[DataTableColumn(5, "V*c", DataType.Force)]
			public double Vx_c { get; }
		}
	}
}
