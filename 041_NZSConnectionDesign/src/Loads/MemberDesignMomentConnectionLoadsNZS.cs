using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of a beam-to-column moment connection as NZSLoadConversor forms them from the
    /// joint's forces: the beam's axial and shear resolved by its slope, the moment, the top and
    /// bottom flange forces (the flange couple M/arm plus each flange's share of the axial and
    /// shear), the stiffener shear and axial, the flange shears, the flange share of the axial and
    /// the column panel shear, written by index and read at the cursor's current position. Tension
    /// is positive; the compression accessors return the negative part.
    /// </summary>
    public class MemberDesignMomentConnectionLoadsNZS : IDesignLoads
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MemberDesignMomentConnectionLoadsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// In the order NZSLoadConversor passes them: the axial and shear resolved by the slope,
        /// the moment, the top (tension side) and bottom (compression side) flange forces, the
        /// shear and axial of a stiffener, the bottom and top flange shears, the flange share of
        /// the axial and shear, and the column panel shear.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double Vx, double Mx, double Nx_fTop, double Nx_fBot,
            double Vx_s, double Nx_s, double Vx_bot, double Vx_top, double Nx_fr, double Vx_c)
        {
            m_loads[Index] = new Load(Description, Axial, Vx, Mx, Nx_fTop, Nx_fBot, Vx_s, Nx_s, Vx_bot, Vx_top, Nx_fr, Vx_c);
        }

        private Load Current => m_loads[m_loadsCursor.Current];

        public double Axial() => Current.Axial;

        public double Vx() => Current.Vx;

        public double Mx() => Current.Mx;

        public double InPlaneMoment() => Current.Mx;

        public double Nx_fTop() => Current.Nx_fTop;

        public double Nx_fBot() => Current.Nx_fBot;

        /// <summary>Tension in the top flange.</summary>
        public double Nx_ftTop() => Math.Max(Current.Nx_fTop, 0.0);

        /// <summary>Compression in the top flange (negative).</summary>
        public double Nx_fcTop() => Math.Min(Current.Nx_fTop, 0.0);

        /// <summary>Tension in the bottom flange.</summary>
        public double Nx_ftBot() => Math.Max(Current.Nx_fBot, 0.0);

        /// <summary>Compression in the bottom flange (negative).</summary>
        public double Nx_fcBot() => Math.Min(Current.Nx_fBot, 0.0);

        public double Vx_s() => Current.Vx_s;

        public double Nx_s() => Current.Nx_s;

        public double Vx_bot() => Current.Vx_bot;

        public double Vx_top() => Current.Vx_top;

        public double Nx_fr() => Current.Nx_fr;

        public double Vx_c() => Current.Vx_c;

        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private readonly struct Load
        {
            public Load(string Description, double Axial, double Vx, double Mx, double Nx_fTop, double Nx_fBot,
                double Vx_s, double Nx_s, double Vx_bot, double Vx_top, double Nx_fr, double Vx_c)
            {
                this.Description = Description;
                this.Axial = Axial;
                this.Vx = Vx;
                this.Mx = Mx;
                this.Nx_fTop = Nx_fTop;
                this.Nx_fBot = Nx_fBot;
                this.Vx_s = Vx_s;
                this.Nx_s = Nx_s;
                this.Vx_bot = Vx_bot;
                this.Vx_top = Vx_top;
                this.Nx_fr = Nx_fr;
                this.Vx_c = Vx_c;
            }

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(NZSStrings))]
            public string Description { get; }

            [DataTableColumn(1, "N*", DataType.Force)]
            public double Axial { get; }

            [DataTableColumn(2, "V*", DataType.Force)]
            public double Vx { get; }

            [DataTableColumn(3, "M*", DataType.Moment)]
            public double Mx { get; }

            [DataTableColumn(4, "N*fTop", DataType.Force)]
            public double Nx_fTop { get; }

            [DataTableColumn(5, "N*fBot", DataType.Force)]
            public double Nx_fBot { get; }

            public double Vx_s { get; }

            public double Nx_s { get; }

            public double Vx_bot { get; }

            public double Vx_top { get; }

            public double Nx_fr { get; }

            [DataTableColumn(6, "V*c", DataType.Force)]
            public double Vx_c { get; }
        }
    }

    /// <summary>
    /// Loads of a mitred knee's end plate: only the beam's axial and shear resolved by its slope
    /// and the moment; no flange split, stiffener or panel forces (all zero).
    /// </summary>
    public class MomentEndPlateLoadsNZS : MemberDesignMomentConnectionLoadsNZS
    {
        public MomentEndPlateLoadsNZS(ILoadsCursor loadsCursor)
            : base(loadsCursor)
        {
        }

        public void Assign(int Index, string Description, double Axial, double Vx, double Mx)
        {
            Assign(Index, Description, Axial, Vx, Mx, 0, 0, 0, 0, 0, 0, 0, 0);
        }
    }
}
