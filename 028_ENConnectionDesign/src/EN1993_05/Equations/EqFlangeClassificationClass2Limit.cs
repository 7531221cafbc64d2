/*
 * Computes a class 2 limit as 10·epsilon, optionally scaled by TimesFactor, and writes the formula
 * and result to the log at low priority when equation logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeClassificationClass2Limit : EqEquation
    {
        #region non conditional

        #region Classification of cross-section for internal compression parts (pg. 14) - Class 2 limit definition

        /// <summary>
        /// The constant 10.0 is written into both templates and must stay equal to the multiplier
        /// used in Calc, or the logged formula will disagree with the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (10.0*{8}) = {7} * (10.0*{9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(65), // c_Class2_limit
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(136), // Epsilon
                            DoubleExtension.ToSmartString(epsilon), // epsilon
                            DoubleExtension.ToSmartString(Result)
                },
                "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 10.0*{7} = 10.0*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(65), // c_Class2_limit
                            Nomenclature.DisplayName(136), // Epsilon
                            DoubleExtension.ToSmartString(epsilon), // epsilon
                            DoubleExtension.ToSmartString(Result)
                },
                "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
        }

        #endregion

        #endregion
        #region  Methods

        /// <summary>
        /// Example: epsilon = 0.81 gives 8.1; with TimesFactor = 0.5 the result is 4.05. The factor
        /// multiplies after the 10·epsilon product.
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon)
        {

            var result = TimesFactor * (10.0 * epsilon);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, epsilon, result);
            return result;
        }
        /// <summary>
        /// Unscaled form. It passes 1.0 to the writer, which lets MustApplyTimesFactor choose the
        /// factor-free template.
        /// </summary>
        public static double Calc(double epsilon)
        {

            var result = 10.0 * epsilon;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(1.0, epsilon, result);
            return result;
        }

        #endregion
    }
}
