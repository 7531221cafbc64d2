/*
 * Computes the limit 84·epsilon, optionally scaled by a times factor, and logs it with the label
 * "Table 2" when logging is active. Each Calc overload evaluates first and then passes epsilon and
 * the result to WriteToLog, which picks the factored or plain format through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class  EqWebClassificationClass1Limit : EqEquation
    {
       
        #region Calculate
        /// <summary>
        /// Unlike the other writers, this one formats epsilon and the result with
        /// DataType.IntSIInt, the same type used for the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (84.0*{8}) = {7} * (84.0*{9}) = {5}{10}{5}",
                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(206),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(104),
                                    epsilon.ToSmartString(DataType.IntSIInt),
                                    Result.ToSmartString(DataType.IntSIInt) }, "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 84.0*{7} = 84.0*{8} = {5}{9}{5}",
                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(206),
                                    Nomenclature.DisplayName(104),
                                    epsilon.ToSmartString(DataType.IntSIInt),
                                    Result.ToSmartString(DataType.IntSIInt)}, "Table 2", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: epsilon 1 gives 84, and epsilon 0.92 gives 77.28, before multiplication by
            // TimesFactor.
            double retvalue = TimesFactor * (84 * epsilon);
            if (IsLogginActive())
                WriteToLog(TimesFactor, epsilon, retvalue);
            return retvalue;
        }
        #endregion
        #region Calculate 
        

        /// <summary>
        /// Factor-free overload in its own region; it passes 1 to WriteToLog so both overloads
        /// share the same writer.
        /// </summary>
        public static double Calc( double epsilon)
        {
            double retvalue = (84 * epsilon);
            if (IsLogginActive())
                WriteToLog(1, epsilon, retvalue);
            return retvalue;
        }
        #endregion
    }
}
