using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations

{
    /// <summary>
    /// Returns the thickness limit from p. 10-158 for a single plate with circular HSS:
    /// (D/0.11)*(F_y/E), times TimesFactor when one is given. Result is a length in the unit of D,
    /// so F_y and E must share one stress unit. Example: D = 10 in, F_y = 46 ksi, E = 29000 ksi
    /// gives 90.91*0.001586 = 0.144 in.
    /// </summary>
    public class EqLimitThicknessForSinglePlateWithCircularHSS : EqEquation
    {
                 #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 
        /// <param name=" TimesFactor"> The Equation's Output is Affected by this Variable. This Variable Influences the Result in a Multiplicative Manner
        /// <param name="D"></param>
        /// <param name=" F_y"></param>
        /// <param name=" E"></param>
        /// <param name=" Result"></param>
        /// </summary>
        /// <returns>
        /// 
        /// </returns>
        /// </summary>
        /// 
        private static void WriteToLog(double TimesFactor, double D, double F_y, double E, double Result)
        {
            // Both branches log Result as a distance. In the factor branch the indices run one
            // higher because {7} holds the factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
        AddEquationToLog("{6} = {7} * (({8}/0.11)*({9}/{10})) = {7} * (({11}/0.11)*({12}/{13})) = {5}{14}{5}",
                 new string[] {
                 "~*s~",
                 "~*S~",
                 "~Unit1~",
                 "~symbol~",
                 "~*I~",
                 "~*B~",
                EquationNomenclatureAISC360.DisplayName(717),
                TimesFactor.ToSmartString(DataType.NoUnit),
                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                D.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                }
                   , "p. 10-158"
                , EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/0.11)*({8}/{9}) = ({10}/0.11)*({11}/{12}) = {5}{13}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
           EquationNomenclatureAISC360.DisplayName(717),
                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                D.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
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
        ///<param name=" D"> The Value d in the Equation, Equation Variable 
        ///<param name=" F_y"> The Value F_y in the Equation, Equation Variable 
        ///<param name=" E"> The Value E in the Equation, Equation Variable 
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double TimesFactor, double D, double F_y, double E)
        {
            //Code
            double Result = TimesFactor * ((D / 0.11) * (F_y / E));

            //Log
            if (IsLogginActive())
            {
                // An E of zero is not rejected and gives an infinite limit.
                WriteToLog(TimesFactor, D, F_y, E, Result);
            }
            //Return
            return Result;
        }




        /// <summary>
        /// Calculation Method for the Equation, Returning Calculated Result
        /// <param name=" D"> See the Method above for a Description of the Variable
        /// <param name=" F_y"> See the Method above for a Description of the Variable
        /// <param name=" E"> See the Method above for a Description of the Variable
        /// </param>
        /// <returns>
        /// The Calculation Result
        /// </returns>
        /// </summary>
        /// 
        public static double Calc(double D, double F_y, double E)
        {
            //Code
            double Result = (D / 0.11) * (F_y / E);
            //Log
            if (IsLogginActive())
            {
                // Logs with a factor of 1.0, matching the unscaled Result.
                WriteToLog(1.0, D, F_y, E, Result);
            }
            //Return
            return Result;
        }
        #endregion Static Methods
    }
}
