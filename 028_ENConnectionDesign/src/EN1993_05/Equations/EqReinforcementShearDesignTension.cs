/*
 * Computes a design force as (e_s / z + 1) · V_Ed, optionally scaled by TimesFactor, and logs the
 * evaluated formula when logging is active. The writer formats e_s and z as lengths and V_Ed and
 * the result as forces, and wraps each value in the {2} token and brackets.
 */
using System.ComponentModel;

using ConnectionDesignFramework.Design;

using General.Core;

using static General.Core.DoubleExtension;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReinforcementShearDesignTension : EqEquation
    {
        /// <summary>
        /// Labels come from NomenclatureFasteners rather than Nomenclature, and the log entry
        /// carries a reference string as its third argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_s, double z, double V_Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9} + 1.0)*{10}) = {7} * (({11}/{12} + 1.0)*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(122), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(123), NomenclatureFasteners.DisplayName(118), NomenclatureFasteners.DisplayName(107),
                    e_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "EN 1992-4: 2013, Eq. 6.6", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = ({7}/{8} + 1.0)*{9} = ({10}/{11} + 1.0)*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(122), NomenclatureFasteners.DisplayName(123), NomenclatureFasteners.DisplayName(118), NomenclatureFasteners.DisplayName(107),
                    e_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "EN 1992-4: 2013, Eq. 6.6", EQuationPriority.Medium);

        }

        public static double Calc(double TimesFactor, double e_s, double z, double V_Ed)
        {
            // Example: e_s = 50, z = 200, V_Ed = 10 gives (0.25 + 1) · 10 = 12.5. With e_s = 0 the
            // result equals V_Ed, and z = 0 gives infinity, or NaN if e_s is also 0. The ratio e_s
            // / z is unitless only if both lengths are in the same unit.
            double returnValue = TimesFactor * ((e_s / z + 1) * V_Ed);

            if (IsLogginActive()) { WriteToLog(TimesFactor, e_s, z, V_Ed, returnValue); }

            return returnValue;
        }

        public static double Calc(double e_s, double z, double V_Ed)
        {
            double returnValue = (e_s / z + 1) * V_Ed;

            if (IsLogginActive()) { WriteToLog(1, e_s, z, V_Ed, returnValue); }

            return returnValue;
        }
    }
}
