/*
 * Describes one flange of an end-plate connection: its slope, bolt clearances, pitch, weld and
 * bolt columns. From these it derives the row spacings and plate extension that BoltedEndPlateInfo
 * and EffectiveLengthCalculator use. The outer and inner row counts are set after construction and
 * drive every derived value.
 */
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    public class FlangeInfo
    {
        readonly int m_boltColumns;

        public FlangeInfo(double angle, double clearance_af, double clearance_pf, double boltPitches_sp,
            WeldTypeDraw weldType, ConnectionDesignFramework.Database.Weld weld, int BoltColumns)
        {
            this.Angle = angle;
            this.Clearance_af = clearance_af;
            this.Clearance_pf = clearance_pf;
            this.BoltPitches_sp = boltPitches_sp;
            this.WeldType = weldType;
            this.Weld = weld;
            m_boltColumns = BoltColumns;
        }

        /// <summary>
        /// Returns the thickness along the plate for a sloped flange, so 10 at 60° gives 20.
        /// </summary>
        public double GetBeam_tf(double tf) { return tf / Math.Cos(Angle.DegToRad()); }

        public int GetBoltsNumber() { return m_boltColumns * (OuterBoltsRowNro + InnerBoltsRowNro); }
        public double GetClearenceFlange() { return Clearance_pf + Clearance_af; }

        /// <summary>
        /// Lists spacings from the plate edge inward. With an outer row, the first is a_e, then af
        /// + pf across the flange to the first inner row. Without one, the first is a_e + pf, then
        /// sp between further inner rows. For example, a_e 40, af 50, pf 50, sp 70 and two inner
        /// rows give 40, 100, 70.
        /// </summary>
        public IEnumerable<double> GetBoltPitches(double a_e)
        {
            var subset = new List<double>();
            double clear_pf = Clearance_pf;
            double clear_af = Clearance_af + clear_pf;
            if (OuterBoltsRowNro > 0)
            {
                subset.Add(a_e);
                if (InnerBoltsRowNro > 0)
                    subset.Add(clear_af);
            }
            else
                subset.Add(a_e + clear_pf);

            for (int i = 1; i < InnerBoltsRowNro; i++)
                subset.Add(BoltPitches_sp);

            return subset;
        }

        public double GetOutLength(double a_e)//	bolts external to the first bolt row
        {
            // With no outer row the plate extends only by the edge distance.
            if (OuterBoltsRowNro == 0)
                return a_e;
            return a_e + Clearance_af;
        }
        /// <summary>
        /// Total rows, found by dividing the bolt count back by the column count.
        /// </summary>
        public int GetBoltRows() { return GetBoltsNumber() / m_boltColumns; }

        public bool IsStiffened { get; set; }

        /// <summary>
        /// Only exactly one outer row counts as extended.
        /// </summary>
        public bool IsExtended() { return OuterBoltsRowNro == 1; }
        public int OuterBoltsRowNro { get; set; }
        public int InnerBoltsRowNro { get; set; }

        public double Angle { get; private set; }
        public double Clearance_af { get; private set; }
        public double Clearance_pf { get; private set; }
        public double BoltPitches_sp { get; private set; }

        public WeldTypeDraw WeldType { get; private set; }
        public ConnectionDesignFramework.Database.Weld Weld { get; private set; }
        public double WeldSize { get; set; }

        public int BoltColumns { get { return m_boltColumns; } }
    }
}
