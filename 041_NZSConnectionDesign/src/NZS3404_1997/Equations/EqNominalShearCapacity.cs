using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 5.11.2 of NZS 3404.
    /// </summary>
    public class EqNominalShearCapacity: EqEquation
    {
        /// <summary>
        /// This and every other log writer pass six formatting tokens first, so each template's own
        /// entries start at {6}. Adding or reordering array entries shifts every later placeholder.
        /// </summary>
        private static void WriteConditionToLog(double d_p, double t_w, double f_y, bool Result)
        {
            // The template shows the inequality twice, first with symbols ({6}–{8}) and then with
            // values ({9}–{11}), and ends with the Boolean outcome in {12]. The 250·(1.0 MPa)
            // divisor is written out to match the computation in Condition.
            AddEquationToLog("({6}/{7})<=(82/({8}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1}){3} ® {3}({9}/{10})<=(82/({11}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1}){3} ® {3}{5}{12}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.dp),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.tw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fy),
                                    d_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_y.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    Convert.ToString(Result) }, "", EQuationPriority.Low );
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double V_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    V_w.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.2.2", EQuationPriority.Low );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    V_w.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.2.2", EQuationPriority.Low );
            }
        }
        /// <summary>
        /// Placeholders {8}–{11} hold symbols and {12}–{15} the matching values. The unfactored
        /// template has no factor slot, so all of its indices sit one lower.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d_p, double t_w, double f_y, double V_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((82/(({8}/{9})*({10}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1})){1}2{1}*{11}) = {7} * ((82/(({12}/{13})*({14}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1})){1}2{1}*{15}) = {5}{16}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.dp),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.tw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fy),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    d_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_y.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    V_w.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.2.3", EQuationPriority.Low );
            }
            else
            {
                AddEquationToLog("{6} = (82/(({7}/{8})*({9}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1})){1}2{1}*{10} = (82/(({11}/{12})*({13}/(250*(1.0 {2}[MPa]{2}))){1}1/2{1})){1}2{1}*{14} = {5}{15}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.dp),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.tw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fy),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    d_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    f_y.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    V_w.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.2.3", EQuationPriority.Low );
            }
        }
        /// <summary>
        /// Nominal Shear Capacity
        /// </summary>
        /// <param name="d_p">Depth of the panel in the column [mm].</param>
        /// <param name="t_w">Thickness of the web in the column [mm].</param>
        /// <param name="f_y">Design yield stress of the column [MPa].</param>
        /// <returns>True if the inequation holds.</returns>
        public static Boolean Condition(double d_p, double t_w, double f_y)
        {
            // Dividing f_y by 250 N/mm², built from the unit system, keeps the ratio dimensionless
            // whatever internal unit f_y is held in. The limit is 82 for f_y = 250 MPa and 82/√1.4
            // ≈ 69.3 for f_y = 350 MPa. Adding MathEx.ZERO lets a ratio lying on the limit, within
            // that tolerance, pass. With t_w = 0 the ratio is infinite, or NaN if d_p is also 0,
            // and the check fails.
            Boolean Result = d_p / t_w <= 82 / Math.Sqrt(f_y / (250 * (1.0 * Force.N / Length.mm / Length.mm))) + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(d_p, t_w, f_y, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity
        /// </summary>
        /// <param name="V_w">Design shear force in the web of the column [kN].</param>
        /// <returns>The shear capacity [kN].</returns>
        public static Double CalcTrue(double V_w)
        {
            // Within the slenderness limit the full V_w is returned unreduced.
            Double Result = V_w;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, V_w, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with V_w.</param>
        /// <param name="V_w">Design shear force in the web of the column [kN].</param>
        /// <returns>The shear capacity [kN].</returns>
        public static Double CalcTrue(Double TimesFactor, double V_w)
        {
            Double Result = TimesFactor * V_w;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, V_w, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity
        /// </summary>
        /// <param name="d_p">Depth of the panel in the column [mm].</param>
        /// <param name="t_w">Thickness of the web in the column [mm].</param>
        /// <param name="f_y">Design yield stress of the column [MPa].</param>
        /// <param name="V_w">Design shear force in the web of the column [kN].</param>
        /// <returns>The shear capacity [kN].</returns>
        public static Double CalcFalse(double d_p, double t_w, double f_y, double V_w)
        {
            // The factor (82/((d_p/t_w)·√(f_y/250)))² equals 1 exactly at the Condition limit and
            // falls below 1 beyond it. For example, f_y = 250 MPa and d_p/t_w = 100 give 0.82² =
            // 0.6724, so V_w = 500 kN becomes 336.2 kN. The factor is not capped at 1, so for a
            // web that passes Condition it exceeds 1.
            Double Result = (Math.Pow(82 / ((d_p / t_w) * Math.Sqrt(f_y / (250 * (1.0*Force.N/Length.mm/Length.mm)))), 2)) * V_w;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, d_p, t_w, f_y, V_w, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with V_w.</param>
        /// <param name="d_p">Depth of the panel in the column [mm].</param>
        /// <param name="t_w">Thickness of the web in the column [mm].</param>
        /// <param name="f_y">Design yield stress of the column [MPa].</param>
        /// <param name="V_w">Design shear force in the web of the column [kN].</param>
        /// <returns>The shear capacity [kN].</returns>
        public static Double CalcFalse(Double TimesFactor, double d_p, double t_w, double f_y, double V_w)
        {
            // TimesFactor scales the whole reduced capacity, the same as multiplying the result of
            // the unfactored overload.
            Double Result = TimesFactor * (Math.Pow(82 / ((d_p / t_w) * Math.Sqrt(f_y / (250 * (1.0*Force.N/Length.mm/Length.mm)))), 2)) * V_w;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, d_p, t_w, f_y, V_w, Result);
            }

            return Result;
        }
    }
}
