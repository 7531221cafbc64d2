/*
 * Returns a fixed slenderness limit of 200, optionally scaled by a factor, and logs it when
 * logging is active. Both Calc overloads compute the value and call WriteToLog only when
 * IsLogginActive is true. MustApplyTimesFactor then picks the log text.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqMaxBraceSCBFSlenderness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // With the factor applied, the text shows the factor times 200 and the result.
            // Otherwise it shows only the symbol name equal to 200, and the Result argument is not
            // printed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (200) = {7} * (200) = {5}{8}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(420), TimesFactor.ToSmartString(0), 
                      Result.ToSmartString(0)
                }, "AISC 341 Sec. F2.5b.", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 200", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(420)}
                , "AISC 341 Sec. F2.5b.", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Max Brace SCBF KL/r
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.5 gives 300. The factor is applied unchecked, so zero or
            // negative values pass straight through.
            double Result1 = TimesFactor * 200.0;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result1);
            return Result1;
        }        
        /// <summary>
        /// Max Brace SCBF KL/r
        /// </summary>
        public static double Calc()
        {
            // The constant 200 is returned as is and logged with a factor of 1.
            double Result1 = 200.0;
            if (IsLogginActive())
                WriteToLog(1, Result1);
            return Result1;
        }        
    }
}
