/*
 * Computes a length as t_i / thetaRot, optionally multiplied by a factor, and logs the worked
 * equation when logging is active. It is the same quotient as the rotation-angle equation with the
 * angle and the length swapped, so for the same t_i the two give inverse results.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateMaxDistBetweenBelowEdgeAndBelowFlange : EqEquation
    {
        #region Private Methods
        private static void WriteToLog(double TimesFactor, double t_i, double thetaRot, double Result)
        {
            // thetaRot is shown as a plain real number, while t_i and the result are shown as
            // lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._5_a_b), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._584_t_i), Nomenclature.DisplayName(Nomenclature._609_theta_rot), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), thetaRot.ToSmartString(DataType.Real), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._5_a_b), Nomenclature.DisplayName(Nomenclature._584_t_i), Nomenclature.DisplayName(Nomenclature._609_theta_rot), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), thetaRot.ToSmartString(DataType.Real), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.8", EQuationPriority.Medium);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double t_i, double thetaRot)
        {
            // Example: t_i = 12 and thetaRot = 0.03 give 400. thetaRot is not checked, so zero
            // yields positive or negative infinity, or NaN when t_i is also zero, and that value
            // is both returned and logged.
            double Result = TimesFactor * (t_i / thetaRot);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_i, thetaRot, Result);
            return Result;
        }

        public static double Calc(double t_i, double thetaRot)
        {
            double Result = t_i / thetaRot;
            if (IsLogginActive())
                WriteToLog(1.0, t_i, thetaRot, Result);
            return Result;
        }
        #endregion
    }
}
