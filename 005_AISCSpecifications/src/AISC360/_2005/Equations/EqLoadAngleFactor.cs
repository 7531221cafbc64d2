using ConnectionDesignFramework.Design;
using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns 1 + 0.5*(sin theta)^1.5 from p. 8-9, times TimesFactor when one is given. For theta
    /// from 0 to pi/2 it rises from 1.0 to 1.5. Example: theta = pi/6 gives 1 + 0.5*0.354 = 1.177.
    /// </summary>
    public class EqLoadAngleFactor : EqEquation
    {

                 #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        /// <param name=" theta">The Value theta in the Equation, Equation Variable
        /// </summary>
        /// <returns>
        /// 
        /// </returns>
        /// </summary>
        /// 
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            // This equation is logged at Secondary priority, unlike the other checks here. Theta
            // is printed as a plain number in the same unit that Calc receives.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1 + 0.5*(sin({8})){1}1.5{1}) = {7} * (1 + 0.5*(sin({9})){1}1.5{1}) = {5}{10}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(427),
                TimesFactor.ToSmartString(DataType.NoUnit),
                EquationNomenclatureAISC360.DisplayName(746),
                theta.ToSmartString(DataType.NoUnit),
                Result.ToSmartString(DataType.NoUnit) }
                   , "p. 8-9"
                , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1 + 0.5*(sin({7})){1}1.5{1} = 1 + 0.5*(sin({8})){1}1.5{1} = {5}{9}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~"
           , EquationNomenclatureAISC360.DisplayName(427),
             EquationNomenclatureAISC360.DisplayName(746),
             theta.ToSmartString(DataType.NoUnit),
             Result.ToSmartString(DataType.NoUnit) }
                  , "p. 8-9"
               , EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        ///<param name=" theta"> The Value theta in the Equation, Equation Variable 
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double TimesFactor, double theta)
        {
            //Code
            double Result = TimesFactor * (
                1 + 0.5 * Math.Pow(Math.Sin(theta), 1.5)
                );

            //Log
            if (IsLogginActive())
            {
                // Math.Sin takes radians, so theta must be in radians, not degrees. When
                // sin(theta) is negative, Math.Pow with exponent 1.5 returns NaN.
                WriteToLog(TimesFactor, theta, Result);
            }
            //Return
            return Result;
        }




        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" theta"> See the Method above for a Description of the Variable
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double theta)
        {
            //Code
            double Result = (1 + 0.5 * Math.Pow(Math.Sin(theta), 1.5));
            //Log
            if (IsLogginActive())
            {
                // Logs with a factor of 1.0, matching the unscaled Result.
                WriteToLog(1.0, theta, Result);
            }
            //Return
            return Result;
        }

        #endregion Static Methods
    }
}
