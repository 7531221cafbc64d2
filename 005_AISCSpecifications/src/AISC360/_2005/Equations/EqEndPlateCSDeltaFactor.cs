/*
 * Returns 1 − d_0/p, optionally scaled by a times factor, and logs the formula with inch inputs
 * and a unitless result when logging is active. Both overloads compute before logging, and the
 * unfactored one passes 1.0 to the shared WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSDeltaFactor : EqEquation
    {
        /// <summary>
        /// This entry is logged at low priority. The factored template adds the factor at slot 7
        /// and moves the later slots up by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_0, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.0 - {8}/{9}) = {7} * (1.0 - {10}/{11}) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(176),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(141),
                EquationNomenclatureAISC360.DisplayName(528),

                d_0.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                p.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.53", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1.0 - {7}/{8} = 1.0 - {9}/{10} = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(176),
                EquationNomenclatureAISC360.DisplayName(141),
                EquationNomenclatureAISC360.DisplayName(528),
                
                d_0.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                p.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.53", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_0, double p)
        {
            // Example: d_0 = 0.875 and p = 3.5 give 1 − 0.25 = 0.75. The result stays between 0
            // and 1 only while 0 ≤ d_0 ≤ p. d_0 equal to p gives 0 and d_0 above p gives a
            // negative value. p = 0 gives an infinite result, or NaN if d_0 is also 0.
            double Result = TimesFactor * (1.0 - d_0 / p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, p, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored form, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double d_0, double p)
        {
            double Result = 1.0 - d_0 / p;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_0, p, Result);
            }

            return Result;
        }
    }
}
