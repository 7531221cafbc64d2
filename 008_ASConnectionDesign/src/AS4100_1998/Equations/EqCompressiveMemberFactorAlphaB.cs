using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates factor alpha_b.
    /// </summary>
    /// <remarks>
    /// If the effective length of a compression member between points of support about the y-y axis
    /// of the cross-section, L_Ey, exceeds its effective length about the x-x axis, L_Ex, the slenderness
    /// factor calculated for bending about the x-x axis shall be taken as alpha_b times its calculated values.
    /// </remarks>
    public class EqCompressiveMemberFactorAlphaB : EqEquation
    {
        #region Internals

        /// <summary>
        /// Logs the k_f &lt; 1.0 test and its boolean outcome. Indices 0 to 5 are the fixed markup
        /// tokens, so the symbol name is {6}. No clause reference is attached to this line.
        /// </summary>
        private static void WriteConditionToLog(double k_f, bool Result)
        {
            AddEquationToLog(
                "{6}<1.0{3} ® {3}{7}<1.0{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    "k_f",
                    k_f.ToSmartString(),
                    System.Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // When MustApplyTimesFactor returns false, only the bare value 1 is written, without
            // the factor or Result. The same split is used in WriteCalcFalseToLog with 0.5.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "alpha_b",
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "alpha_b"
                    },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "alpha_b",
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.5",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "alpha_b"
                    },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Check the condition given by the equation.
        /// </summary>
        /// <param name="k_f">Ratio of the calculated nominal axial compressive strength, N_c, of the
        /// compression length of the member for buckling about the y-y, axis to the calculated
        /// nominal axial compressive strenght, N_c, of the compression length of the member for
        /// buckling about the x-x, axis, k_f = N_cy / N_cx</param>
        /// <returns>true, if the the equation is true, otherwise false.</returns>
        public static bool Condition(double k_f)
        {
            // k_f must be below 1.0 by more than MathEx.ZERO. A k_f of exactly 1.0, or within that
            // tolerance below it, counts as not less than 1, so the condition is false.
            bool Result = k_f < 1.0 - MathEx.ZERO;

            if (IsLogginActive())
                WriteConditionToLog(k_f, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is true.
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue()
        {
            // Logs with a factor of 1.0, so the short "= 1" form is written.
            double Result = 1.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is true.
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            // Worked example: a TimesFactor of 0.8 gives 0.8 × 1.0 = 0.8.
            double Result = TimesFactor * (1.0);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is false.
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse()
        {
            // Logs with a factor of 1.0, so the short "= 0.5" form is written.
            double Result = 0.5;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);

            return Result;
        }

        /// <summary>
        /// Returns the value for the case, that the condition is false.
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor)
        {
            // Worked example: a TimesFactor of 0.8 gives 0.8 × 0.5 = 0.4.
            double Result = TimesFactor * (0.5);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);

            return Result;
        }
        #endregion
    }
}
