/*
 * Computes PhiOmega * F_cr * A_g, a force from a critical stress acting over an area, optionally
 * scaled by a multiplier. When logging is active it logs the worked equation. A single WriteToLog
 * serves both Calc overloads, and the unscaled overload passes 1.0 as the factor. Log entries
 * carry High priority and the "Eq. E3-1" reference string, and logging never alters the returned
 * value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamFlexuralStrengthWithoutSlenderElements : EqEquation
    {
        #region Log

        /// <summary>
        /// The result is formatted as Force, since stress times area is a force. Without the
        /// multiplier, TimesFactor is not printed and the indices after {6} shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_cr, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(580),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            EquationNomenclatureAISC360.DisplayName(568),
                            EquationNomenclatureAISC360.DisplayName(216),
                            EquationNomenclatureAISC360.DisplayName(17),
                            PhiOmega.ToSmartString(DataType.Unitless),
                            F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "Eq. E3-1",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(580),
                            EquationNomenclatureAISC360.DisplayName(568),
                            EquationNomenclatureAISC360.DisplayName(216),
                            EquationNomenclatureAISC360.DisplayName(17),
                            PhiOmega.ToSmartString(DataType.Unitless),
                            F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "Eq. E3-1",
                    EQuationPriority.High);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double PhiOmega, double F_cr, double A_g)
        {
            // The factor scales the complete product. Example: factor 1.0, PhiOmega = 0.9, F_cr =
            // 30 and A_g = 10 give 270, and a factor of 0.5 gives 135. A zero in any input gives
            // zero.
            var result = TimesFactor * (PhiOmega * F_cr * A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_cr, A_g, result);
            }
            return result;
        }

        public static double Calc(double PhiOmega, double F_cr, double A_g)
        {
            // Same product without scaling; the logger receives 1.0 as the factor. The example
            // inputs return 270.
            var result = PhiOmega * F_cr * A_g;
            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, F_cr, A_g, result);
            }
            return result;
        }
    }
}
