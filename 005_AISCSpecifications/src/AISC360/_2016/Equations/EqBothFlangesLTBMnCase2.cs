/*
 * Computes a flexural strength as C_b(1.52 − 0.274(L_b·d/t²)F_y/E)M_y, capped at M_p and
 * optionally multiplied by TimesFactor. The equation is logged under Eq. F11-2 with medium
 * priority. The slenderness term L_b·d/t² is the same one the Sec. F11.2 limit checks compare, but
 * this class checks no range itself and evaluates the formula for any input. Each Calc computes
 * first and calls WriteToLog only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// Eq. F11-2
    /// </summary>
    public class EqBothFlangesLTBMnCase2 : EqEquation
    {
        #region Logging
        /// <summary>
        /// The scaled template uses twenty-five slots. Slots 0 to 5 are the fixed tokens, 6 is the
        /// result symbol, 7 is the factor, 8 to 15 are the symbol names, 16 to 23 are the values,
        /// and 24 is the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double C_b, double L_b, double d, double t, double F_y, double E, double M_y, double M_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = " + "{7}" + " * (Min(" + "{8}" + "*(1.52 - 0.274*(" + "{9}" + "*" + "{10}" + "/" + "{11}" + "{1}2{1}" + ")*" + "{12}" + "/" + "{13}" + ")*" + "{14}" + ", " + "{15}" + ")) = " + "{7}" + " * (Min(" + "{16}" + "*(1.52 - 0.274*(" + "{17}" + "*" + "{18}" + "/" + "{19}" + "{1}2{1}" + ")*" + "{20}" + "/" + "{21}" + ")*" + "{22}" + ", " + "{23}" + ")) = " + "{5}" + "{24}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_ne), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), C_b.ToSmartString(DataType.None), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), E.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_p.ToSmartString(DataType.MomentLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Eq. F11-2", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every slot after 6 moves down by one, so the result ends at
                // slot 23.
                AddEquationToLog("{6} = Min(" + "{7}" + "*(1.52 - 0.274*(" + "{8}" + "*" + "{9}" + "/" + "{10}" + "{1}2{1}" + ")*" + "{11}" + "/" + "{12}" + ")*" + "{13}" + ", " + "{14}" + ") = Min(" + "{15}" + "*(1.52 - 0.274*(" + "{16}" + "*" + "{17}" + "/" + "{18}" + "{1}2{1}" + ")*" + "{19}" + "/" + "{20}" + ")*" + "{21}" + ", " + "{22}" + ") = " + "{5}" + "{23}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_ne), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_y), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), C_b.ToSmartString(DataType.None), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), E.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_p.ToSmartString(DataType.MomentLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Eq. F11-2", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double C_b, double L_b, double d, double t, double F_y, double E, double M_y, double M_p)
        {
            // The Min cap applies before TimesFactor, so a factor above 1 can return more than
            // M_p. The expression has no lower bound. Once (L_b·d/t²)·F_y/E exceeds 1.52/0.274 ≈
            // 5.55, the bracket turns negative, and with positive C_b and M_y so does the result.
            var LABEL = TimesFactor * MathExtensions.MathEx.Min(C_b * (1.52 - 0.274 * (L_b * d / System.Math.Pow(t, 2)) * F_y / E) * M_y, M_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, C_b, L_b, d, t, F_y, E, M_y, M_p, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double C_b, double L_b, double d, double t, double F_y, double E, double M_y, double M_p)
        {
            // Example: C_b = 1, L_b·d/t² = 1000 and F_y/E = 50/29000 ≈ 0.001724 give 0.274 × 1000
            // × 0.001724 ≈ 0.472. The bracket is then ≈ 1.048, and times M_y = 100 gives ≈ 104.8,
            // which is under M_p = 150. With M_p = 100, the cap returns 100.
            var LABEL = MathExtensions.MathEx.Min(C_b * (1.52 - 0.274 * (L_b * d / System.Math.Pow(t, 2)) * F_y / E) * M_y, M_p);

            if (IsLogginActive())
            {
                WriteToLog(1, C_b, L_b, d, t, F_y, E, M_y, M_p, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
