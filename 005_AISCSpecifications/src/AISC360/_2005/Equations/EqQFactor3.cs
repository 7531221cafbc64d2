using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Q<sub>f</sub> Factor</name>
     * <summary>Calculate the Q<sub>f</sub> Factor</summary>
     * <returns>The Q<sub>f</sub> Factor</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="lambda">{λ → xsd:double. The ratio of the length of the bracket perpendicular to the axis of the HSS to the width of the HSS.</param>
     * <reference>AISC 360-05, formula (J7-9), p. 9-9</reference>
     */
    public class EqQFactor3 : EqEquation
    {
        /// <summary>
        /// Writes the Q factor step to the report. The first six array entries are fixed tokens, so
        /// the formula's own values start at placeholder {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double lambda, 
            double Result)
        {
            // When the factor is shown, the template adds a "factor *" prefix and one extra
            // argument. Every later index then sits one higher than in the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.30/{8}{1}2{1}) = {7} * (1.30/{9}{1}2{1}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(631),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(415),
                    lambda.ToSmartString(),
                    Result.ToSmartString()
                    },
                    "p. 9-9", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1.30/{7}{1}2{1} = 1.30/{8}{1}2{1} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(631),
                    EquationNomenclatureAISC360.DisplayName(415),
                    lambda.ToSmartString(),
                    Result.ToSmartString()
                    },
                    "p. 9-9", EQuationPriority.Low);
            }
        }

        /** <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="lambda">{λ → xsd:double. The ratio of the length of the bracket perpendicular to the axis of the HSS to the width of the HSS.</param>
         * <reference>AISC 360-05, formula (J7-9), p. 9-9</reference>
         */
        public static double Calc(double TimesFactor,
            double lambda)
        {
            // Squaring means the sign of lambda does not matter. lambda = 0.5 gives 1.3/0.25 =
            // 5.2, and lambda = 0 gives positive infinity rather than an exception.
            double Result = TimesFactor *  (1.3 /Math.Pow(lambda, 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda, Result);

            return Result;
        }

        /** <param name="lambda">{λ → xsd:double. The ratio of the length of the bracket perpendicular to the axis of the HSS to the width of the HSS.</param>
         * <reference>AISC 360-05, formula (J7-9), p. 9-9</reference>
         */
        public static double Calc(
            double lambda)
        {
            // This is the scaled formula without the factor. When editing, keep it, the scaled
            // overload and both log templates in step.
            double Result = 1.3  / Math.Pow(lambda, 2);

            // Logged with a factor of 1, which is the scaling this overload applied.
            if (IsLogginActive())
                WriteToLog(1, lambda, Result);

            return Result;
        }
    }
}
