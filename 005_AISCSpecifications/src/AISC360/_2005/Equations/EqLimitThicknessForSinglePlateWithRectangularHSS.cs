using ConnectionDesignFramework.Design;
using System;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns the thickness limit from p. 10-158 for a single plate with rectangular HSS:
    /// (b_HSS/1.40)*sqrt(F_y/E), times TimesFactor when one is given. Result is in the length unit
    /// of b_HSS, and F_y and E must share one stress unit. Example: b_HSS = 8 in, F_y = 46 ksi, E =
    /// 29000 ksi gives 5.714*0.03983 = 0.228 in.
    /// </summary>
    public class EqLimitThicknessForSinglePlateWithRectangularHSS : EqEquation
    {
                 #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        /// <param name="b_HSS"></param>
        /// <param name=" F_y"></param>
        /// <param name=" E"></param>
        /// <param name=" Result"></param>
        /// </summary>
        /// <returns>
        /// 
        /// </returns>
        /// </summary>
        /// 
        private static void WriteToLog(double TimesFactor, double b_HSS, double F_y, double E, double Result)
        {
            // The logged exponent 0.5 is the square root taken by Math.Pow in Calc, so keep the
            // two the same. In the factor branch the indices run one higher than in the other
            // branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
        AddEquationToLog("{6} = {7} * (({8}/1.40)*({9}/{10}){1}0.5{1}) = {7} * (({11}/1.40)*({12}/{13}){1}0.5{1}) = {5}{14}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
            EquationNomenclatureAISC360.DisplayName(717),
                TimesFactor.ToSmartString(DataType.NoUnit),
                EquationNomenclatureAISC360.DisplayName(77),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                b_HSS.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                }
                   , "p. 10-158"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/1.40)*({8}/{9}){1}0.5{1} = ({10}/1.40)*({11}/{12}){1}0.5{1} = {5}{13}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(717),
                    EquationNomenclatureAISC360.DisplayName(77),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                b_HSS.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                }
                  , "p. 10-158"
               , EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        ///<param name=" b_HSS"> The Value b_HSS in the Equation, Equation Variable 
        ///<param name=" F_y"> The Value F_y in the Equation, Equation Variable 
        ///<param name=" E"> The Value E in the Equation, Equation Variable 
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double TimesFactor, double b_HSS, double F_y, double E)
        {
            //Code
            double Result = TimesFactor * ((b_HSS / 1.40) * Math.Pow((F_y / E), 0.5));

            //Log
            if (IsLogginActive())
            {
                // A negative F_y/E makes Math.Pow return NaN, and an E of zero gives zero under
                // the root.
                WriteToLog(TimesFactor, b_HSS, F_y, E, Result);
            }
            //Return
            return Result;
        }




        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" b_HSS"> See the Method above for a Description of the Variable
        /// <param name=" F_y"> See the Method above for a Description of the Variable
        /// <param name=" E"> See the Method above for a Description of the Variable
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double b_HSS, double F_y, double E)
        {
            //Code
            double Result = (b_HSS / 1.40) * Math.Pow((F_y / E), 0.5);
            //Log
            if (IsLogginActive())
            {
                // This is the same formula without the factor. Keep it in step with the overload
                // above.
                WriteToLog(1.0, b_HSS, F_y, E, Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
