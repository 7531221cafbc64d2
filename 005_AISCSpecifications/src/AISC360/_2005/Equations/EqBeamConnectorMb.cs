/*
 * Computes a moment as V_b times the eccentricity e, optionally scaled by a multiplier, and logs
 * the worked equation when logging is active. The V_b symbol uses the same nomenclature entry that
 * EqBeamConnectorVb logs as its result, so that class's output is the expected input here. The e
 * symbol shares its entry with EqBeamFlexuralYielding. Each Calc computes first, logs second and
 * returns the product unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
        #region Log

        /// <summary>
        /// Inputs are formatted as force and length and the result as moment, which matches force
        /// times length. In the branch without the multiplier, TimesFactor is not printed and the
        /// indices after {6} shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_b, double e, double Result)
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
                        EquationNomenclatureAISC360.DisplayName(433),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(754),
                        EquationNomenclatureAISC360.DisplayName(188),
                        V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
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
                        EquationNomenclatureAISC360.DisplayName(433),
                        EquationNomenclatureAISC360.DisplayName(754),
                        EquationNomenclatureAISC360.DisplayName(188),
                        V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double V_b, double e)
        {
            // Example: factor 1.5, V_b = 60 and e = 3 give 1.5 * 180 = 270. A zero for either
            // input gives a zero moment.
            var result = TimesFactor * (V_b * e);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_b, e, result);
            }
            return result;
        }

        /// <summary>
        /// The 1.0 factor is used only for logging. V_b = 60 and e = 3 return 180.
        /// </summary>
        public static double Calc(double V_b, double e)
        {
            var result = V_b * e;
            if (IsLogginActive())
            {
                WriteToLog(1.0, V_b, e, result);
            }
            return result;
        }
    }
}
