using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bracing bolt bearing strength: n_b × k_r × phi_V_b, logged in force units. With n_b = 4, k_r
    /// = 0.9 and phi_V_b = 100 kN the result is 360 kN.
    /// </summary>
    public class EqBracingBoltBearingStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_b, double k_r, double phi_V_b, double Result)
        {
            // The factored template puts TimesFactor at {7}, so every later index is one higher
            // than in the plain template. An edit to one template or array must be mirrored in the
            // other.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(252), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(203), NomenclatureMembers.DisplayName(423), NomenclatureMembers.DisplayName(251), n_b.ToSmartString(), k_r.ToSmartString(), phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(252), NomenclatureMembers.DisplayName(203), NomenclatureMembers.DisplayName(423), NomenclatureMembers.DisplayName(251), n_b.ToSmartString(), k_r.ToSmartString(), phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqBracingBoltBearingStrength of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBracingBoltBearingStrength of the connLMB</returns>
        public static double Calc(double TimesFactor, double n_b, double k_r, double phi_V_b)
        {
            // The overload below repeats this formula instead of calling this one, so a change
            // here must also be made there.
            double Result = TimesFactor * (n_b * k_r * phi_V_b);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, n_b, k_r, phi_V_b, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBracingBoltBearingStrength of the connLMB
        /// </summary>
        ///	<returns>The EqBracingBoltBearingStrength of the connLMB</returns>
        public static double Calc(double n_b, double k_r, double phi_V_b)
        {
            double Result = n_b * k_r * phi_V_b;
            if (EqEquation.IsLogginActive())
            {
                // Logs with a factor of 1.0, which matches the unfactored result.
                WriteToLog(1.0, n_b, k_r, phi_V_b, Result);
            }
            return Result;
        }

    }
}
