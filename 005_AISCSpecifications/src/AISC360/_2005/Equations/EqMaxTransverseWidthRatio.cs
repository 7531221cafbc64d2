/*
 * Returns the constant maximum ratio 1.0 for "Sec. K1.3", optionally scaled by TimesFactor, and
 * logs it through WriteToLog when logging is active.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05, Sec. K1.3. 
    /// </summary>
	public class EqMaxTransverseWidthRatio: EqEquation
	{
        /// <summary>
        /// Maximum Ratio of Branch-to-Chord width for a KK-joint.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // No EQuationPriority argument is given here, unlike the other equations in this
                // document.
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MaxRatio),//6
                DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                DoubleExtension.ToSmartString(Result, DataType.Factor)},//8
                "Sec. K1.3");                                                             
            }
            else
            {
                    // The unfactored template writes only the symbol and the literal 1.0; the
                    // Result passed in is not shown.
                    AddEquationToLog("{6} = 1.0", 
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MaxRatio)},//6
                    "Sec. K1.3");
            }
        }

        /// <summary>
        /// Example: TimesFactor 0.8 gives 0.8 × 1 = 0.8, so any factor is returned unchanged as the
        /// ratio.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Returns 1 and reports a factor of 1 to the log.
        /// </summary>
        public static double Calc()
        {
            double Result = 1;
            if (IsLogginActive())
                WriteToLog(1, Result);
            return Result;
        }
	}
}
