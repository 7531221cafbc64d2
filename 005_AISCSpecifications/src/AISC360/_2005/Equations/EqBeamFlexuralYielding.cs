/*
 * Turns a yield-based moment into a force by dividing PhiOmega * F_y * S_net by the eccentricity
 * e, optionally scaled by a multiplier. When logging is active it records the worked equation
 * tagged "p. 9-6" with High priority. The e symbol uses the same nomenclature entry that
 * EqBeamConnectorMb multiplies by V_b, so both classes work with the same eccentricity. Both Calc
 * overloads share one WriteToLog and compute before logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamFlexuralYielding : EqEquation
    {
        #region Log

        /// <summary>
        /// The result is formatted as Force because stress times section modulus is a moment and
        /// dividing by a length leaves a force. Without the multiplier, the indices after {6} shift
        /// down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double S_net, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(582),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            EquationNomenclatureAISC360.DisplayName(568),
                            EquationNomenclatureAISC360.DisplayName(258),
                            EquationNomenclatureAISC360.DisplayName(672),
                            EquationNomenclatureAISC360.DisplayName(188),
                            PhiOmega.ToSmartString(DataType.Unitless),
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "p. 9-6",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(582),
                            EquationNomenclatureAISC360.DisplayName(568),
                            EquationNomenclatureAISC360.DisplayName(258),
                            EquationNomenclatureAISC360.DisplayName(672),
                            EquationNomenclatureAISC360.DisplayName(188),
                            PhiOmega.ToSmartString(DataType.Unitless),
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "p. 9-6",
                    EQuationPriority.High);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double S_net, double e)
        {
            // The division happens inside the parentheses, before scaling. Example: factor 1.0,
            // PhiOmega = 0.9, F_y = 50, S_net = 20 and e = 4 give 900 / 4 = 225. With e = 0 the
            // result is infinity, or NaN if the numerator is also zero, rather than an exception.
            var result = TimesFactor * (PhiOmega * F_y * S_net / e);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, S_net, e, result);
            }
            return result;
        }

        public static double Calc(double PhiOmega, double F_y, double S_net, double e)
        {
            // This is the unscaled form, so the same inputs return 225. A negative e flips the
            // sign of the result.
            var result = PhiOmega * F_y * S_net / e;
            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, F_y, S_net, e, result);
            }
            return result;
        }
    }
}
