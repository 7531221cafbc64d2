/*
 * Computes the bending stress in a weld as moment M_xm divided by section modulus Z, optionally
 * scaled by a factor, and logs the working when logging is active. It has the same shape as
 * EqWeldAxialStressBranch: each Calc overload evaluates first, then hands the result to
 * WriteToLog. WriteToLog formats the moment, the section modulus and the resulting stress with
 * their own data types.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// Stress in weld due to bending
    /// </summary>
    public class EqWeldBendingStressBranch : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_xm, double Z, double Result)
        {
            // The factored template shows the multiplier around M_xm/Z; the other shows the plain
            // quotient. Both use the same reference label and low priority.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_bending),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.M_xm),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.Z),
                    M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
            else {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.F_bending),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.M_xm),
                    NomenclatureTubular.DisplayName((int)ENomenclatureTubular.Z),
                    M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
        }

        #region Calc
        /// <summary>
        /// Calculate
        /// </summary>
        public static double Calc(double TimesFactor,
            double M_xm, double Z)
        {
            // Example: M_xm = 20000000 and Z = 400000 give 50, and a factor of 0.5 gives 25. A Z
            // of zero gives infinity or NaN rather than throwing.
            double calc = TimesFactor * (M_xm / Z);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    M_xm, Z, calc);
            }

            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double M_xm, double Z)
        {
            double calc = M_xm / Z;

            if (IsLogginActive())
            {
                // Passing 1 keeps a single writer for both overloads.
                WriteToLog(1,
                    M_xm, Z, calc);
            }

            return calc;
        }
        #endregion

    }
}
