/*
 * Builds the effective-length calculations for the bolt rows next to one flange, either an end
 * plate or a column flange, delegating each formula to the NZS design code object. The inputs that
 * are present select the formulas. A flange thickness t_f picks the plate versions and its absence
 * the column versions, while gusset thicknesses add an alpha factor from edge-distance ratios.
 * CalculateRows returns one entry for an extended outer row and one per inner row, ordered outer
 * to inner. Each entry is built from the method that yields that row's length and its m and n
 * values.
 */
using System.Collections.Generic;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    public class EffectiveLengthCalculator
    {
        readonly NZSConnectionDesign.NZS3404_1997.DesignCode.DesignCodeNZS m_designCode;
        readonly FlangeInfo m_flange;
        readonly double m_b_i;
        readonly double m_s_g;
        readonly double m_s_p;
        /// <summary>
        /// IsColumnEnd reports whether this has a value. Ler1_plate reads its Value in both
        /// branches, so an extended plate row without it throws InvalidOperationException.
        /// </summary>
        readonly double? m_a_e1;
        /// <summary>
        /// When this has a value, Ler1_plate takes the gusset path and also reads m_t_wg.Value, so
        /// the two must be supplied together.
        /// </summary>
        readonly double? m_t_ig;
        readonly double? m_t_wg;
        readonly double m_t_w;
        readonly double m_t_ww;
        /// <summary>
        /// A value means the rows sit on a plate next to a beam flange. Null selects the column
        /// formulas.
        /// </summary>
        readonly double? m_t_f;

        bool HasFlange()
        {
            return m_t_f.HasValue;
        }

        bool IsColumnEnd()
        {
            return m_a_e1.HasValue;
        }

        /// <summary>
        /// True when there are two or more inner rows. The result is passed to both second-row
        /// formulas.
        /// </summary>
        bool IsSecondOfThree()
        {
            return m_flange.InnerBoltsRowNro > 1;
        }

        /// <summary>
        /// A flange marked with no weld contributes zero weld size, whatever WeldSize holds.
        /// </summary>
        double GetFlangeWeldSize()
        {
            if (m_flange.WeldType != SteelFrameConnectionElements.WeldTypeDraw.None)
                return m_flange.WeldSize;
            else
                return 0;
        }

        //Get Efective Length functions

        double Ler1_plate(double e, out double m, out double n)
        {
            // Outer row of an end plate. With a gusset, m and n are measured from the gusset weld
            // and alpha comes from the edge-distance ratios. Without one, m and n come from the
            // flange weld distance alone and the plate width b_i enters the length.
            var clear_af = m_flange.Clearance_af;
            var weldSize_wf = GetFlangeWeldSize();

            var cr_f = m_designCode.BoltDistFromFlangeWeld_m3(clear_af, weldSize_wf);
            if (m_t_ig.HasValue)
            {
                var t_ig = m_t_ig.Value;// have gusset
                var t_wg = m_t_wg.Value;
                var cr_g = m_designCode.BoltDistFromGussetWeld_m4(m_s_g, t_ig, t_wg);
                m = m_designCode.RowsAdjToEPGusset_m(cr_g);
                n = m_designCode.EffEdgeDistAdjToGusset_n(e, cr_g);

                double r1, r2;
                m_designCode.EdgeDistanceRatios_1(cr_g, cr_f, e, out r1, out r2);

                var alpha = m_designCode.StiffenedEndPlateFactorAplha(r1, r2);
                return m_designCode.TopBoltRowEffTStubLengthGusset(alpha, cr_g, e, m_a_e1.Value);
            }
            else
            {
                m = m_designCode.RowsInEndPlateExtWithoutGusset_m(cr_f);
                n = m_designCode.EffEdgeDistInEPExtWithoutGusset_n(m_a_e1.Value, cr_f);
                return m_designCode.TopBoltRowEffTStubLength(clear_af,
                    weldSize_wf,
                    e, m_a_e1.Value,
                    m_s_g, m_b_i);
            }
        }

        /// <summary>
        /// Column outer row. Here m and n always come from the web-side distance. When m_t_wg is
        /// given, alpha is computed and the flange clearance becomes null, so the code formula
        /// receives one or the other.
        /// </summary>
        double Ler1_col(double e, out double m, out double n)
        {
            var clear_af = m_flange.Clearance_af;

            var cr_g = m_designCode.BoltDistFromGussetWeld_m4(m_s_g, m_t_w, m_t_ww);
            double? alpha = null;
            double? clear_pf = m_flange.GetClearenceFlange();

            if (m_t_wg.HasValue)
            {
                var cr = m_designCode.BoltDistFromFlangeWeld_m3(clear_af, m_t_wg.Value);
                double r1, r2;

                m_designCode.EdgeDistanceRatios_1(cr_g, cr, e, out r1, out r2);

                alpha = m_designCode.StiffenedEndPlateFactorAplha(r1, r2);

                clear_pf = null;
            }

            m = m_designCode.RowsAdjToEPGusset_m(cr_g);
            n = m_designCode.EffEdgeDistAdjToGusset_n(e, cr_g);
            var Ler = m_designCode.TopBoltRowEffTStubLengthCol(alpha, cr_g, e, m_a_e1, clear_pf);
            return Ler;
        }

        /// <summary>
        /// Second row of an end plate. Alpha always applies here, built from the web weld distance
        /// and a flange weld distance that includes t_f.
        /// </summary>
        double Ler2_plate(double e, out double m, out double n)
        {
            var clear_pf = m_flange.Clearance_pf;
            var weldSize = GetFlangeWeldSize();
            var t_f = m_t_f.Value;

            var cr_g = m_designCode.BoltDistFromWebWeld(m_s_g, m_t_w, m_t_ww);
            var cr_f = m_designCode.BoltDistFromFlangeWeld(clear_pf, weldSize, t_f);

            m = m_designCode.RowsAdjToWeb(cr_g);
            n = m_designCode.EffEdgeDistAdjToWeb(e, cr_g);
            double r1, r2;

            m_designCode.EdgeDistanceRatios_2(cr_g, cr_f, e, out r1, out r2);

            var alpha = m_designCode.StiffenedEndPlateFactorAplha(r1, r2);

            return m_designCode.SecondOfTwoRowsLength(cr_g, e, alpha, m_s_p, IsSecondOfThree());
        }

        double Ler2_col(double e, out double m, out double n)
        {
            var clear_pf = m_flange.Clearance_pf;
            var cr_g = m_designCode.BoltDistFromWebWeld(m_s_g, m_t_w, m_t_ww);
            double? alpha = null;

            // Alpha is computed only when both thicknesses are present. Otherwise null reaches
            // SecondOfTwoRowsLengthCol along with the flange clearance and the column-end flag.
            if (m_t_wg.HasValue && m_t_ig.HasValue)
            {
                var cr = m_designCode.BoltDistFromFlangeWeld(clear_pf, m_t_wg.Value, m_t_ig.Value);
                double r1, r2;
                m_designCode.EdgeDistanceRatios_2(cr_g, cr, e, out r1, out r2);

                alpha = m_designCode.StiffenedEndPlateFactorAplha(r1, r2);
            }

            m = m_designCode.RowsAdjToWeb(cr_g);
            n = m_designCode.EffEdgeDistAdjToWeb(e, cr_g);

            return m_designCode.SecondOfTwoRowsLengthCol(cr_g, e, alpha,
                m_flange.GetClearenceFlange(),
                m_s_p, IsSecondOfThree(), IsColumnEnd());
        }

        /// <summary>
        /// Last inner row. It uses the same web-based m and n as Lerx and differs only in the
        /// length formula.
        /// </summary>
        double Ler3(double e, out double m, out double n)
        {
            var cr_g = m_designCode.BoltDistFromWebWeld(m_s_g, m_t_w, m_t_ww);
            m = m_designCode.RowsAdjToWeb(cr_g);
            n = m_designCode.EffEdgeDistAdjToWeb(e, cr_g);
            return m_designCode.ThirdRowLength(cr_g, e, m_s_p);
        }

        double Lerx(double e, out double m, out double n)
        {
            var cr_g = m_designCode.BoltDistFromWebWeld(m_s_g, m_t_w, m_t_ww);
            m = m_designCode.RowsAdjToWeb(cr_g);
            n = m_designCode.EffEdgeDistAdjToWeb(e, cr_g);
            return m_designCode.InternalRowLength(cr_g, e, m_s_p);
        }

        public EffectiveLengthCalculator(NZSConnectionDesign.NZS3404_1997.DesignCode.DesignCodeNZS designCode,
            FlangeInfo flangeInfo, double b_i, double s_g, double s_p, 
            double? a_e1, 
            double? t_ig, double? t_wg, 
            double t_w, double t_ww, double? t_f)
        {
            this.m_designCode = designCode;

            this.m_flange = flangeInfo;
            this.m_b_i = b_i;
            this.m_s_g = s_g;
            this.m_s_p = s_p;

            this.m_a_e1 = a_e1;

            this.m_t_ig = t_ig;
            this.m_t_wg = t_wg;

            this.m_t_w = t_w;
            this.m_t_ww = t_ww;
            this.m_t_f = t_f;
        }

        /// <summary>
        /// Example: an extended flange with four inner rows gives Ler1, Ler2, Lerx, Lerx, Ler3.
        /// With one inner row the result is just Ler1 and Ler2. Two inner rows and no outer row
        /// give Ler2 and Ler3.
        /// </summary>
        public IReadOnlyList<RowResults> CalculateRows()
        {
            var res = new List<RowResults>();
            if (HasFlange())
            {
                if (m_flange.IsExtended())
                    res.Add(new RowResults(Ler1_plate));

                if (m_flange.InnerBoltsRowNro > 0)
                    res.Add(new RowResults(Ler2_plate));
            }
            else // is Column
            {
                if (m_flange.IsExtended())
                    res.Add(new RowResults(Ler1_col));

                if (m_flange.InnerBoltsRowNro > 0)
                    res.Add(new RowResults(Ler2_col));
            }

            // Runs InnerBoltsRowNro - 2 times, once for each row between the first and last inner
            // rows. It does not run for fewer than three inner rows.
            for (int i = 1; (i < m_flange.InnerBoltsRowNro - 1); i++)
                res.Add(new RowResults(Lerx));

            if (m_flange.InnerBoltsRowNro > 1)
                res.Add(new RowResults(Ler3));

            return res;
        }

        /// <summary>
        /// The design code derives this edge distance for stiffened plates from b_i and s_g.
        /// </summary>
        public double Get_e() { return m_designCode.EdgeDistForStiffenedEndPlates(m_b_i, m_s_g); }
        
    }
}
