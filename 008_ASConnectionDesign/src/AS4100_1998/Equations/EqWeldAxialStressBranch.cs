/*
 * Computes the axial stress in a weld as force N_xm divided by area A_g, optionally scaled by a
 * factor, and writes the formula with its substituted values to the calculation log when logging
 * is active. The public Calc overloads compute first, then call the private WriteToLog. That
 * method formats the force, area and stress with their own data types. The factor appears in the
 * log only when MustApplyTimesFactor selects the factored template.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// Stress in weld due to axial load
    /// </summary>
    public class EqWeldAxialStressBranch : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_xm, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_axialWithZ),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.N_xm),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.A_g),
                    N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
            else {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_axialWithZ),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.N_xm),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.A_g),
                    N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
        }

        #region Calc
        /// <summary>
        /// Calculate
        /// </summary>
        public static double Calc(double TimesFactor,
            double N_xm, double A_g)
        {
            // Example: N_xm = 100000 and A_g = 2000 give 50, and a factor of 1.5 gives 75. The
            // sign of N_xm carries through. An A_g of 0 gives infinity or NaN in double arithmetic
            // instead of an exception.
            double calc = TimesFactor * (N_xm / A_g);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    N_xm, A_g, calc);
            }

            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double N_xm, double A_g)
        {
            double calc = N_xm / A_g;

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1, so both paths share one writer.
                WriteToLog(1,
                    N_xm, A_g, calc);
            }

            return calc;
        }
        #endregion

    }
}
