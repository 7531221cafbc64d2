/*
 * Computes a length as the smaller of t_p + 2*t_w1 + 5*t_cp and the tube width b, then multiplies
 * it by TimesFactor. The four-argument Calc forwards with TimesFactor 1 to the five-argument Calc,
 * which passes the finished value to WriteToLog only when logging is active. The entry uses the
 * l_w symbol and a Length unit for every value, under ASI DG21 Sec. 4.11 at medium priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqHSSWallLocalCripplingLw : EqEquation {

        #region Calc

        
        /// <summary>
        /// Placeholders from {6} up map to the array entries that follow its six marker tokens, so
        /// the format string and the array must be edited together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double b, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * (Min({8} + 2*{9} + 5*{10}, {11})) = {7} * (Min({12} + 2*{13} + 5*{14}, {15})) = {5}{16}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.l_w.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.t_w1.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_w1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            } else {
                // Dropping the TimesFactor entry shifts every later placeholder down one, e.g.
                // {11} rather than {12} for t_p's value.
                AddEquationToLog(@"{6} = Min({7} + 2*{8} + 5*{9}, {10}) = Min({11} + 2*{12} + 5*{13}, {14}) = {5}{15}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.l_w.DisplayName
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.t_w1.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_w1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="t_p">Plate Thickness</param>
		/// <param name="t_w1">Rectangular HSS Wall Thickness</param>
		/// <param name="t_cp">RHS Corner Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		static public double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double b) {
            // The cap at b is applied before TimesFactor, so the factor scales the capped value.
            // Example: t_p 10, t_w1 6 and t_cp 6 give 10 + 12 + 30 = 52. That is kept when b is
            // 100 and cut to 40 when b is 40; with TimesFactor 2 and b 40 the result is 80, which
            // exceeds b.
            double Result = TimesFactor * MathEx.Min(t_p + 2*t_w1 + 5 * t_cp, b);

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, b, Result);
            }
            return Result;
        }


		/// <param name="t_p">Plate Thickness</param>
		/// <param name="t_w1">Rectangular HSS Wall Thickness</param>
		/// <param name="t_cp">RHS Corner Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		static public double Calc(double t_p, double t_w1, double t_cp, double b) {
            // Fixes TimesFactor at 1, so the result is the Min value itself.
            return Calc(1, t_p, t_w1, t_cp, b);
        }
        
        #endregion Calc

    }
}
