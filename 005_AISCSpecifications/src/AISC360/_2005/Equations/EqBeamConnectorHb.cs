/*
 * Computes a force as P times costheta, optionally scaled by a multiplier. When logging is active
 * it also records the worked equation with symbols and formatted values. Each Calc overload
 * computes the product first and only then logs, so logging never changes the returned value.
 * WriteToLog picks a template that either shows the multiplier or leaves it out. The P symbol uses
 * the same nomenclature entry as EqBeamConnectorVb, which takes the sine component of the same
 * input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {
        #region Log

        /// <summary>
        /// Placeholders {0} to {5} are the fixed markup tokens in the array's first six slots, so
        /// symbols and values start at {6} and the result is framed by the {5} token. When
        /// MustApplyTimesFactor is false, the multiplier slot is absent from both the template and
        /// the array, so every later index shifts down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double costheta, double Result)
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
                        EquationNomenclatureAISC360.DisplayName(292),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(527),
                        EquationNomenclatureAISC360.DisplayName(133),
                        P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        costheta.ToSmartString(DataType.Unitless),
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
                        EquationNomenclatureAISC360.DisplayName(292),
                        EquationNomenclatureAISC360.DisplayName(527),
                        EquationNomenclatureAISC360.DisplayName(133),
                        P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        costheta.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double P, double costheta)
        {
            // Example: factor 0.9, P = 100 and costheta = 0.8 give 0.9 * 80 = 72.
            var result = TimesFactor * (P * costheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, costheta, result);
            }
            return result;
        }

        /// <summary>
        /// This is the factored form with no scaling. It passes 1.0 to the logger so that one
        /// WriteToLog serves both overloads. P = 100 and costheta = 0.8 return 80.
        /// </summary>
        public static double Calc(double P, double costheta)
        {
            var result = P * costheta;
            if (IsLogginActive())
            {
                WriteToLog(1.0, P, costheta, result);
            }
            return result;
        }
    }
}
