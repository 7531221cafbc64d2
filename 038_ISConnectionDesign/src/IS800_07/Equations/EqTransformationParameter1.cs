/*
 * Computes transformation parameter K from two joint moments as the absolute value of one minus
 * their ratio, capped at 2 and optionally scaled, and logs the working when logging is active.
 * EqTransformationParameter2 uses the same formula with the ratio inverted.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqTransformationParameter1 : EqEquation
    {
        /// <summary>
        /// Both moments are formatted as moments, while the result K is shown as a plain number
        /// with no data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_jb2Ed, double M_jb1Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(Abs(1 - {8}/{9}), 2)) = {7} * (Min(Abs(1 - {10}/{11}), 2)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.K),
                        TimesFactor.ToSmartString(),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb2Ed),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb1Ed),
                        M_jb2Ed.ToSmartString(DataType.Moment),
                        M_jb1Ed.ToSmartString(DataType.Moment),
                        Result.ToSmartString()
                    },
                    "[EC3-8] Eq.5.4a", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Min(Abs(1 - {7}/{8}), 2) = Min(Abs(1 - {9}/{10}), 2) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.K),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb2Ed),
                        NomenclatureMEP.DisplayName(NomenclatureMEP.ID.M_jb1Ed),
                        M_jb2Ed.ToSmartString(DataType.Moment),
                        M_jb1Ed.ToSmartString(DataType.Moment),
                        Result.ToSmartString()
                    },
                    "[EC3-8] Eq.5.4a", EQuationPriority.Low);
        }

        /// <summary>
        /// Transformation Parameter K
        /// [EC3-8 Eq.5.4a]
        /// </summary>
        public static double Calc(double TimesFactor, double M_jb2Ed, double M_jb1Ed)
        {
            // The cap is applied before TimesFactor, so a scaled result can exceed 2. Example:
            // M_jb2Ed 50 and M_jb1Ed 100 give |1 - 0.5| = 0.5. M_jb2Ed -250 with M_jb1Ed 100 gives
            // |1 + 2.5| = 3.5, which is capped to 2. A zero M_jb1Ed makes the division yield
            // infinity or NaN before the cap is reached.
            var Var_Result = TimesFactor * MathEx.Min(System.Math.Abs(1 - M_jb2Ed / M_jb1Ed), 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_jb2Ed, M_jb1Ed, Var_Result);
            return Var_Result;
        }

        public static double Calc(double M_jb2Ed, double M_jb1Ed)
        {
            // Unscaled form, which logs with a factor of 1.
            var Var_Result = MathEx.Min(System.Math.Abs(1 - M_jb2Ed / M_jb1Ed), 2.0);
            if (IsLogginActive()) WriteToLog(1, M_jb2Ed, M_jb1Ed, Var_Result);
            return Var_Result;
        }
    }
}
