/*
 * Computes a dimensionless ratio t_i / a_c, optionally scaled by a factor, and logs the worked
 * equation when logging is active. Its result is formatted as a plain real number, unlike the
 * length results of the neighbouring equations.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateMaxThetaRotAngle : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// The factored form repeats placeholder 7 so the factor appears in both halves of the
        /// logged line. t_i and a_c are formatted as lengths, and the result is the only value
        /// shown without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i, double a_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._610_theta_rot_max), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._584_t_i), Nomenclature.DisplayName(Nomenclature._5_a_b), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Real) },
                    "DG4 Sec. 10.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._610_theta_rot_max), Nomenclature.DisplayName(Nomenclature._584_t_i), Nomenclature.DisplayName(Nomenclature._5_a_b), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Real) },
                    "DG4 Sec. 10.8", EQuationPriority.Medium);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double t_i, double a_c)
        {
            // Example: t_i = 12 and a_c = 400 give 0.03. An a_c of zero is not guarded and gives
            // infinity or NaN under floating-point division.
            double Result = TimesFactor * (t_i / a_c);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_i, a_c, Result);
            return Result;
        }

        public static double Calc(double t_i, double a_c)
        {
            // Passes 1.0 so the logged factor matches the unscaled result.
            double Result = t_i / a_c;
            if (IsLogginActive())
                WriteToLog(1.0, t_i, a_c, Result);
            return Result;
        }
        #endregion
    }
}
