/*
 * Computes transformation parameter K2, the counterpart of K, as the absolute value of one minus
 * M_jb1Ed over M_jb2Ed, capped at 2 and optionally scaled, and logs it when logging is active. The
 * parameter order is swapped relative to EqTransformationParameter1, so in both overloads the
 * first moment argument is the numerator.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqTransformationParameter2 : EqEquation
    {
        /// <summary>
        /// Same template shape as for K, but labelled K2 and with M_jb1Ed as the numerator. The
        /// result is shown with no data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_jb1Ed, double M_jb2Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(Abs(1 - {8}/{9}), 2)) = {7} * (Min(Abs(1 - {10}/{11}), 2)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.K2),
                        TimesFactor.ToSmartString(),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb1Ed),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb2Ed),
                        M_jb1Ed.ToSmartString(DataType.Moment),
                        M_jb2Ed.ToSmartString(DataType.Moment),
                        Result.ToSmartString()
                    },
                    "[EC3-8] Eq.5.4b", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Min(Abs(1 - {7}/{8}), 2) = Min(Abs(1 - {9}/{10}), 2) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.K2),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb1Ed),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb2Ed),
                        M_jb1Ed.ToSmartString(DataType.Moment),
                        M_jb2Ed.ToSmartString(DataType.Moment),
                        Result.ToSmartString()
                    },
                    "[EC3-8] Eq.5.4b", EQuationPriority.Low);
        }

        /// <summary>
        /// Transformation Parameter K2
        /// [EC3-8 Eq.5.4b]
        /// </summary>
        public static double Calc(double TimesFactor, double M_jb1Ed, double M_jb2Ed)
        {
            // Example: M_jb1Ed 50 and M_jb2Ed 100 give 0.5, while M_jb1Ed 100 and M_jb2Ed 50 give
            // |1 - 2| = 1. Ratios below -1 or above 3 push the absolute value past 2, so they are
            // capped before TimesFactor is applied. A zero M_jb2Ed gives infinity or NaN from the
            // division.
            var Var_Result = TimesFactor * MathEx.Min(System.Math.Abs(1 - M_jb1Ed / M_jb2Ed), 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_jb1Ed, M_jb2Ed, Var_Result);
            return Var_Result;
        }

        public static double Calc(double M_jb1Ed, double M_jb2Ed)
        {
            // Unscaled form, which logs with a factor of 1.
            var Var_Result = MathEx.Min(System.Math.Abs(1 - M_jb1Ed / M_jb2Ed), 2.0);
            if (IsLogginActive()) WriteToLog(1, M_jb1Ed, M_jb2Ed, Var_Result);
            return Var_Result;
        }
    }
}
