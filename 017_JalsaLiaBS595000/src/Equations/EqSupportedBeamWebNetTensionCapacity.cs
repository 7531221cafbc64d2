/*
 * Computes the web net capacity P_vg as the product L_e × t_w × p_y, optionally scaled by a
 * factor, and logs the substitution when logging is active. The plain overload passes 1.0 to the
 * same writer. Both overloads compute before logging, so the logged result matches the return
 * value.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supported beam web, Net, P_vg
    /// </summary>
    public class EqSupportedBeamWebNetTensionCapacity : Design.EqEquation
    {
        /// <summary>
        /// Each value is formatted with Core.DoubleExtension.ToSmartString: the lengths as large
        /// lengths, p_y as a resistance and the result as a large force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_e, double t_w, double p_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.P_vg), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.L_e), Nomenclature.DisplayName(NomenclatureIndex.p_y), Nomenclature.DisplayName(NomenclatureIndex.t_w), Core.DoubleExtension.ToSmartString(L_e, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(t_w, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(p_y, Core.DataType.Force_Resistance), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.P_vg), Nomenclature.DisplayName(NomenclatureIndex.L_e), Nomenclature.DisplayName(NomenclatureIndex.p_y), Nomenclature.DisplayName(NomenclatureIndex.t_w), Core.DoubleExtension.ToSmartString(L_e, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(t_w, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(p_y, Core.DataType.Force_Resistance), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double L_e, double t_w, double p_y)
        {
            // The factor multiplies the whole product; for example, L_e = 154, t_w = 10 and p_y =
            // 0.275 give 423.5, or 847 with a factor of 2.
            double Result = TimesFactor * (L_e * t_w * p_y);
            // Logging runs only when IsLogginActive returns true and does not change the returned
            // value.
            if (IsLogginActive()) WriteToLog(TimesFactor, L_e, t_w, p_y, Result);

            return Result;
        }
        public static double Calc(double L_e, double t_w, double p_y)
        {
            // Sign and zero are not checked, so if any input is zero the capacity is zero.
            double Result = L_e * t_w * p_y;
            if (IsLogginActive()) WriteToLog(1.0, L_e, t_w, p_y, Result);

            return Result;
        }
    }
}
