using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    /// <summary>
    /// Computes 2 * phi * 0.6 * X_u * t_w1 / √2 * b_f, optionally scaled, and logs the steps when
    /// logging is on.
    /// </summary>
    public class EqFlangeWeldDesignTension : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="X_u">The x_u.</param>
        /// <param name="t_w1">The t_w1.</param>
        /// <param name="b_f">The b_f.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double phi, double X_u, double t_w1, double b_f, double Result)
        {
            // Result already includes the factor; this only picks the logged layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 2, 0.6 and 1/2 literals here mirror the constants in Calc; change them
                // together or the report will disagree with the returned value.
                AddEquationToLog("{6} = {7} * (2*{8}*0.6*{9}*{10}/(2){1}1/2{1}*{11}) = {7} * (2*{12}*0.6*{13}*{14}/(2){1}1/2{1}*{15}) = {5}{16}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eT_f),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ephi_tw),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_EXX),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.et_w1),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eb_f),
                                phi.ToSmartString(DataType.Integer),
                                X_u.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                t_w1.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                b_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "",
                    EQuationPriority.High);
            }
            else
            {
                // Same argument order as the scaled branch without the factor, so every index from
                // 7 on is one lower.
                AddEquationToLog("{6} = 2*{7}*0.6*{8}*{9}/(2){1}1/2{1}*{10} = 2*{11}*0.6*{12}*{13}/(2){1}1/2{1}*{14} = {5}{15}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eT_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ephi_tw),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_EXX),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.et_w1),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eb_f),
                                phi.ToSmartString(DataType.Integer),
                                X_u.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                t_w1.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                b_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="X_u">The x_u.</param>
        /// <param name="t_w1">The t_w1.</param>
        /// <param name="b_f">The b_f.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double phi, double X_u, double t_w1, double b_f)
        {
            // Left-to-right evaluation divides only the partial product by √2 before multiplying
            // by b_f, which gives the same value as dividing the whole product. Example: phi 0.67,
            // X_u 490, t_w1 10, b_f 200 give 1.34 * 0.6 * 490 * 10 / 1.4142 * 200 ≈ 557,140.
            double Result = TimesFactor * (2 * phi * 0.6 * X_u * t_w1 / Math.Sqrt(2) * b_f);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, X_u, t_w1, b_f, Result);
            return Result;
        }

        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="phi">The phi.</param>
        /// <param name="X_u">The x_u.</param>
        /// <param name="t_w1">The t_w1.</param>
        /// <param name="b_f">The b_f.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double phi, double X_u, double t_w1, double b_f)
        {
            double Result = 2 * phi * 0.6 * X_u * t_w1 / Math.Sqrt(2) * b_f;
            // Logs a factor of 1 so the same writer serves both overloads.
            if (IsLogginActive()) WriteToLog(1, phi, X_u, t_w1, b_f, Result);
            return Result;
        }
    }
}
