/*
 * Computes a length as the smaller of 2*t_p + 2*t_w1 + 5*t_cp + min(t_j, 5*t_cp) and the tube
 * width b, scaled by TimesFactor. It differs from EqHSSWallLocalCripplingLw by counting t_p twice
 * and adding a t_j term limited to 5*t_cp. The five-argument Calc forwards with factor 1 to the
 * six-argument Calc, which logs the finished value only when logging is active. The entry uses the
 * l_w symbol with Length units, under ASI DG21 Sec. 4.11 at medium priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqHSSWallLocalCripplingTeeForkedPlateLw : EqEquation {

        #region Calc

        
        /// <summary>
        /// The inner Min is written out in the text and reuses the t_cp placeholders ({10} for the
        /// symbol, {15} for the value), so t_cp appears once in the array but twice in each half of
        /// the formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double t_j, double b, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), {12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), {17})) = {5}{18}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.l_w.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.t_w1.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.t_j.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_w1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_j, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            } else {
                // Without the TimesFactor entry every later index drops by one, so here t_cp is
                // {9} and {14}.
                AddEquationToLog(@"{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), {11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), {16}) = {5}{17}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureMembers.l_w.DisplayName
                    , NomenclatureMembers.t_p.DisplayName
                    , NomenclatureMembers.t_w1.DisplayName
                    , NomenclatureMembers.t_cp.DisplayName
                    , NomenclatureMembers.t_j.DisplayName
                    , NomenclatureMembers.b.DisplayName
                    , DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_w1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(t_j, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="t_p">Plate Thickness</param>
		/// <param name="t_w1">Rectangular HSS Wall Thickness</param>
		/// <param name="t_cp">RHS Corner Thickness</param>
		/// <param name="t_j">Rectangular HSS Wall Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		static public double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double t_j, double b) {
            // The inner Min limits the t_j term to 5*t_cp, and the whole sum is capped at b before
            // TimesFactor applies. Example: t_p 10, t_w1 6, t_cp 6 and t_j 8 give 20 + 12 + 30 + 8
            // = 70. With t_j 40 the inner Min gives 30 and the sum is 92, which a b of 80 cuts to
            // 80. Negative inputs are not rejected and go straight into the sum.
            double Result = TimesFactor * MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), b);

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, t_j, b, Result);
            }
            return Result;
        }


		/// <param name="t_p">Plate Thickness</param>
		/// <param name="t_w1">Rectangular HSS Wall Thickness</param>
		/// <param name="t_cp">RHS Corner Thickness</param>
		/// <param name="t_j">Rectangular HSS Wall Thickness</param>
		/// <param name="b">width of tube outside dims</param>
		static public double Calc(double t_p, double t_w1, double t_cp, double t_j, double b) {
            // Fixes TimesFactor at 1, so the result is the outer Min value itself.
            return Calc(1, t_p, t_w1, t_cp, t_j, b);
        }
        
        #endregion Calc

    }
}
