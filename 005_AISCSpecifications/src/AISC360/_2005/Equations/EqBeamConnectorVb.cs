/*
 * Computes a force as P times sintheta, optionally scaled by a multiplier, and logs the worked
 * equation when logging is active. The result symbol uses the same nomenclature entry that
 * EqBeamConnectorMb takes as its V_b input, so this value is expected to feed that moment. P
 * shares its entry with EqBeamConnectorHb, which takes the cosine component. Each Calc computes
 * before logging and returns the computed value unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {
        #region Log

        /// <summary>
        /// Both inputs and the result are formatted with the same data types as in
        /// EqBeamConnectorHb. In the branch without the multiplier, TimesFactor is omitted and the
        /// indices after {6} shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(754),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(527),
                        EquationNomenclatureAISC360.DisplayName(686),
                        P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        sintheta.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(754),
                        EquationNomenclatureAISC360.DisplayName(527),
                        EquationNomenclatureAISC360.DisplayName(686),
                        P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        sintheta.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double P, double sintheta)
        {
            // Example: factor 0.9, P = 100 and sintheta = 0.6 give 0.9 * 60 = 54. When sintheta =
            // 0 the result is zero.
            var result = TimesFactor * (P * sintheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, sintheta, result);
            }
            return result;
        }

        public static double Calc(double P, double sintheta)
        {
            // This is the unscaled form, and 1.0 is passed only so the shared logger can be
            // reused. P = 100 and sintheta = 0.6 return 60.
            var result = P * sintheta;
            if (IsLogginActive())
            {
                WriteToLog(1.0, P, sintheta, result);
            }
            return result;
        }
    }
}
