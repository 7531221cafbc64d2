using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns the fixed stress of 52 ksi from Sec. K1.2, times TimesFactor when one is given. The
    /// value is built from GlobalUnitSystem units, so it is in the active stress unit and can be
    /// compared directly with F_y values in that system.
    /// </summary>
    public class EqLimitHSSColumnFy : EqEquation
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
            // Without a factor the log shows only the constant. Its array then ends at {6}, so
            // that template must not refer to any higher index.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(263),
                TimesFactor.ToSmartString(DataType.NoUnit),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }
                   , "Sec. K1.2"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 52 {2}[ksi]{2}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~"
           , EquationNomenclatureAISC360.DisplayName(263) }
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
            double Result = TimesFactor * (52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);

            //Log
            if (IsLogginActive())
            {
                // Example: TimesFactor = 0.5 gives 26 ksi in the active unit.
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
            double Result = 1.0 * (52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);
            //Log
            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, which is the factor already applied to Result.
                WriteToLog(1.0  , Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
