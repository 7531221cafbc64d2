/*
 * Computes a gross web area as 2*t*(d - 2*t), two strips of thickness t that each span the depth d
 * less two thicknesses, optionally scaled by a factor, and logs the working while logging is
 * active. Both Calc overloads compute first and then pass the inputs and result to WriteToLog.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebGrossArea : EqEquation
    {
        /// <summary>
        /// Logs the result formatted as an area, while t and d are formatted as distances; whether
        /// the factor is shown depends on MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - 2*{8})) = {7} * (2*{10}*({11} - 2*{10})) = {5}{12}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EWebGrossArea),
                        TimesFactor.ToSmartString(DataType.Double),
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Et),
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Ed),
                        t.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Area,"{2}[","]{2}")
                    }, "ASI DG25 Sec. 3.11.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} - 2*{7}) = 2*{9}*({10} - 2*{9}) = {5}{11}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EWebGrossArea),
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Et),
                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Ed),
                        t.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Area,"{2}[","]{2}")
                    }, "ASI DG25 Sec. 3.11.4", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: t 10 and d 200 give 2*10*(200 - 20) = 3600, then times the factor. Nothing
        /// clamps the result, so a d below 2*t gives a negative value.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double d)
        {
            double result = TimesFactor * (2.0 * t * (d - 2.0 * t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, d, result);
            }
            return (result);
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1.0; t 5 and d 100 give 2*5*90 = 900.
        /// </summary>
        public static double Calc(double t, double d)
        {
            double result = 2.0 * t * (d - 2.0 * t);
            if (IsLogginActive())
            {
                WriteToLog(1.0, t, d, result);
            }
            return (result);
        }
    }
}
