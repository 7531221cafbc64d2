using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns the unitless constant 0.80 from Sec. K1.2, times TimesFactor when one is given.
    /// Example: TimesFactor = 1.25 gives 1.0.
    /// </summary>
    public class EqLimitHSSColumnLimitingRatioFyFu : EqEquation
    {
                 #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        /// <param name=" Result"></param>
        /// </summary>
        /// <returns>
        /// 
        /// </returns>
        /// </summary>
        /// 
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factor branch shows both the factor and Result. The other branch shows only the
            // constant, so its array stops at {6}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.80) = {7} * (0.80) = {5}{8}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(657),
                TimesFactor.ToSmartString(DataType.NoUnit),
                Result.ToSmartString(DataType.NoUnit) }
                   , "Sec. K1.2"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.80",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~"
           , EquationNomenclatureAISC360.DisplayName(657) }
                  , "Sec. K1.2"
               , EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double TimesFactor)
        {
            //Code
            double Result = TimesFactor * (0.80);

            //Log
            if (IsLogginActive())
            {
                // No GlobalUnitSystem conversion is applied here, unlike the stress of
                // EqLimitHSSColumnFy, because the value is a plain ratio.
                WriteToLog(TimesFactor, Result);
            }
            //Return
            return Result;
        }




        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// 
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc()
        {
            //Code
            double Result = 0.80;
            //Log
            if (IsLogginActive())
            {
                // Result is the bare constant, so the factor passed to the log is 1.0 to match it.
                WriteToLog(1.0  , Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
