using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns the unitless constant 2.0 from p. 15-4, times TimesFactor when one is given.
    /// Example: TimesFactor = 0.9 gives 1.8.
    /// </summary>
    public class EqLocalBucklingWidthLengthMaxRatio : EqEquation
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
            // constant, and its array ends at {6}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(479),
                TimesFactor.ToSmartString(DataType.NoUnit),
                Result.ToSmartString(DataType.NoUnit) }
                   , "p. 15-4"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~"
           , EquationNomenclatureAISC360.DisplayName(479) }
                  , "p. 15-4"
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
            double Result = TimesFactor * (2.0);

            //Log
            if (IsLogginActive())
            {
                // Result is unitless, so no GlobalUnitSystem conversion is applied.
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
            double Result = 2.0;
            //Log
            if (IsLogginActive())
            {
                // Logs with a factor of 1.0, matching the unscaled constant.
                WriteToLog(1.0  , Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
