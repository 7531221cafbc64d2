using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 12.9.5.3.2 of NZS 3404.
    /// </summary>
    public class EqNominalShearCapacityPanelZone : EqEquation
    {
        /// <summary>
        /// Both templates print phi as a plain factor inside the bracket. In the unfactored
        /// template every index sits one lower because the TimesFactor slot is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yp_design, double d_c, double t_wc, double t_p, double eta, double b_c, double t_fc, double d_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(0.60*{9}*{10}*({11} + {12})*{13}*(1 + (3.0*{14}*{15}{1}2{1})/({16}*{10}*({11} + {12}))))) = {7} * ({17}*(0.60*{18}*{19}*({20} + {21})*{22}*(1 + (3.0*{23}*{24}{1}2{1})/({25}*{19}*({20} + {21}))))) = {5}{26}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Vcc),
                                         TimesFactor.ToSmartString(DataType.Dimensionless),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.phiv),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fypc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.dc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.twc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tp),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eta),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.bc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.db),
                                         phi.ToSmartString(DataType.Dimensionless),
                                         f_yp_design.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                         d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         eta.ToSmartString(DataType.Dimensionless),
                                         b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 12.9.5.3.2", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog("{6} = {7}*(0.60*{8}*{9}*({10} + {11})*{12}*(1 + (3.0*{13}*{14}{1}2{1})/({15}*{9}*({10} + {11})))) = {16}*(0.60*{17}*{18}*({19} + {20})*{21}*(1 + (3.0*{22}*{23}{1}2{1})/({24}*{18}*({19} + {20})))) = {5}{25}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Vcc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.phiv),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.fypc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.dc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.twc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tp),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eta),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.bc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.tfc),
                                         NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.db),
                                         phi.ToSmartString(DataType.Dimensionless),
                                         f_yp_design.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                         d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         eta.ToSmartString(DataType.Dimensionless),
                                         b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 12.9.5.3.2", EQuationPriority.High );
            }
        }
        /// <summary>
        /// Nominal Shear Capacity of Panel Zone
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with.</param>
        /// <param name="phi">The reduction factor.</param>
        /// <param name="f_yp_design">The design yield stress of the panel.</param>
        /// <param name="d_c">The depth of the column.</param>
        /// <param name="t_wc">The web thickness of the column.</param>
        /// <param name="t_p">The thickness of the doubler plate, 0 if not existent.</param>
        /// <param name="eta">The strain hardening factor.</param>
        /// <param name="b_c">The width of the column cross section.</param>
        /// <param name="t_fc">The flange thickness of the column.</param>
        /// <param name="d_b">The depty of the beam cross section.</param>
        public static Double Calc(Double TimesFactor, double phi, double f_yp_design, double d_c, double t_wc, double t_p, double eta, double b_c, double t_fc, double d_b)
        {
            // The doubler plate thickness t_p is added to t_wc in both the shear term and the
            // flange term, so t_p = 0 gives the bare web. Take phi = 0.9, f_yp = 300 MPa, d_c =
            // 300, t_wc = 10, t_p = 0, eta = 1, b_c = 300, t_fc = 15 and d_b = 400 mm. The web
            // term is 0.6·300·300·10 = 540 000 N and the flange term is 3·300·15²/(400·300·10) =
            // 0.16875. The result is 0.9·540 000·1.16875 ≈ 568 kN. For positive dimensions the
            // flange term only raises the capacity. If t_wc + t_p = 0, the flange term divides by
            // zero and 0·∞ yields NaN. d_b = 0 gives infinity.
            Double Result = TimesFactor * (phi * (0.6 * f_yp_design * d_c * (t_wc + t_p) * eta * (1.0 + (3.0 * b_c * Math.Pow(t_fc, 2.0) / (d_b * d_c * (t_wc + t_p))))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yp_design, d_c, t_wc, t_p, eta, b_c, t_fc, d_b, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity of Panel Zone
        /// </summary>
        /// <param name="phi">The reduction factor.</param>
        /// <param name="f_yp_design">The design yield stress of the panel.</param>
        /// <param name="d_c">The depth of the column.</param>
        /// <param name="t_wc">The web thickness of the column.</param>
        /// <param name="t_p">The thickness of the doubler plate, 0 if not existent.</param>
        /// <param name="eta">The strain hardening factor.</param>
        /// <param name="b_c">The width of the column cross section.</param>
        /// <param name="t_fc">The flange thickness of the column.</param>
        /// <param name="d_b">The depty of the beam cross section.</param>
        public static Double Calc(double phi, double f_yp_design, double d_c, double t_wc, double t_p, double eta, double b_c, double t_fc, double d_b)
        {
            // Same expression without TimesFactor; keep the two in step when either changes.
            Double Result = phi * (0.6 * f_yp_design * d_c * (t_wc + t_p) * eta * (1.0 + (3.0 * b_c * Math.Pow(t_fc, 2.0) / (d_b * d_c * (t_wc + t_p)))));

            if (IsLogginActive())
            {
                WriteToLog(1.0, phi, f_yp_design, d_c, t_wc, t_p, eta, b_c, t_fc, d_b, Result);
            }

            return Result;
        }
    }
}
