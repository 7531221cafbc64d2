/*
 * Returns the value 35, optionally scaled by a caller factor, and records the step in the equation
 * log when logging is on. Both Calc overloads compute the value first and hand it to WriteToLog,
 * which picks one of two log templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMaxTransversalyHSSWallSlendernessLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Format indices 0 to 5 refer to the six style markers at the start of the array;
            // index 6 is the symbol display name, 7 the factor and 8 the result, so the short
            // template only needs index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (35) = {7} * (35) = {5}{8}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lambda_Max_L),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               DoubleExtension.ToSmartString(Result),},
                                                    "Table K1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 35",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lambda_Max_L)},
                                                    "Table K1.2", EQuationPriority.High);
        }

        /// <summary>
        /// Scales the constant by the factor, so a factor of 2 gives 70; logging never changes the
        /// returned value.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // ******
            double Result = TimesFactor * 35.0;
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Passes 1.0 to WriteToLog as the factor, so whether the longer template is used depends
        /// on what MustApplyTimesFactor returns for 1.0.
        /// </summary>
        public static double Calc()
        {
            // ******
            double Result = 35.0;
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, Result);

            return Result;
        }
    }
}
