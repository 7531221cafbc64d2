using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bracing bolt tear-out strength: n_b × k_r × phi_V_bt, logged in force units. With n_b = 3,
    /// k_r = 1.0 and phi_V_bt = 80 kN the result is 240 kN.
    /// </summary>
    public class EqBracingBoltTearOutStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_b, double k_r, double phi_V_bt, double Result)
        {
            // The factored template puts TimesFactor at {7}, so every later index is one higher
            // than in the plain template. An edit to one template or array must be mirrored in the
            // other.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(267), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(203), NomenclatureMembers.DisplayName(423), NomenclatureMembers.DisplayName(254), n_b.ToSmartString(), k_r.ToSmartString(), phi_V_bt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(267), NomenclatureMembers.DisplayName(203), NomenclatureMembers.DisplayName(423), NomenclatureMembers.DisplayName(254), n_b.ToSmartString(), k_r.ToSmartString(), phi_V_bt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqBracingBoltTearOutStrength of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBracingBoltTearOutStrength of the connLMB</returns>
        public static double Calc(double TimesFactor, double n_b, double k_r, double phi_V_bt)
        {
            // The overload below repeats this formula instead of calling this one, so a change
            // here must also be made there.
            double Result = TimesFactor * (n_b * k_r * phi_V_bt);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, n_b, k_r, phi_V_bt, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBracingBoltTearOutStrength of the connLMB
        /// </summary>
        ///	<returns>The EqBracingBoltTearOutStrength of the connLMB</returns>
        public static double Calc(double n_b, double k_r, double phi_V_bt)
        {
            double Result = n_b * k_r * phi_V_bt;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, n_b, k_r, phi_V_bt, Result);
            }
            return Result;
        }

    }
}
