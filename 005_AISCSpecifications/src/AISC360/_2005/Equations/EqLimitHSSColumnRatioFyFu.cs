using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns F_y/F_u from Sec. K1.2, times TimesFactor when one is given. Both stresses must be
    /// in the same unit, and the ratio is then unitless. Example: F_y = 50 ksi, F_u = 65 ksi gives
    /// 0.769.
    /// </summary>
    public class EqLimitHSSColumnRatioFyFu : EqEquation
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
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            // The factor takes index {7}, so here the symbols and values sit at {8} to {12}. In
            // the other branch they sit at {7} to {11}. Keep the templates and arrays in step.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(265),
                TimesFactor.ToSmartString(DataType.NoUnit),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(239),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.NoUnit) }
                   , "Sec. K1.2"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~"
           , EquationNomenclatureAISC360.DisplayName(265),
             EquationNomenclatureAISC360.DisplayName(258),
             EquationNomenclatureAISC360.DisplayName(239),
             F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                     Result.ToSmartString(DataType.NoUnit) }
                  , "Sec. K1.2"
               , EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        ///<param name=" F_y"> The Value yield Stress in the Equation, Equation Variable 
        ///<param name=" F_u"> The Value Ultimate Stress in the Equation, Equation Variable 
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            //Code
            double Result = TimesFactor * (F_y / F_u);

            //Log
            if (IsLogginActive())
            {
                // An F_u of zero is not rejected. The division then yields infinity, or NaN when
                // F_y is also zero.
                WriteToLog(TimesFactor, F_y, F_u, Result);
            }
            //Return
            return Result;
        }




        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" F_y"> See the Method above for a Description of the Variable
        /// <param name=" F_u"> See the Method above for a Description of the Variable
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double F_y, double F_u)
        {
            //Code
            double Result = (F_y / F_u);
            //Log
            if (IsLogginActive())
            {
                // Logs with a factor of 1.0, matching the unscaled Result.
                WriteToLog(1.0, F_y, F_u, Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
