/*
 * Computes a class 1 limit for a cross-section part as 9·epsilon. It has a plain overload and one
 * scaled by TimesFactor, and when equation logging is active it writes the formula and result to
 * the log at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeClassificationClass1Limit : EqEquation
    {
        #region non conditional

        #region Classification of cross-section for internal compression parts (pg. 14) - Class 1 limit definition

        /// <summary>
        /// The constant 9.0 is written into both template strings. Changing the multiplier in Calc
        /// needs the same change here, or the log will show a formula that does not match the
        /// value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (9.0*{8}) = {7} * (9.0*{9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(62), // c_Class1_limit
                            DoubleExtension.ToSmartString(TimesFactor), // TimesFactor
                            Nomenclature.DisplayName(136), // Epsilon
                            DoubleExtension.ToSmartString(epsilon), // epsilon
                            DoubleExtension.ToSmartString(Result)
                },
                "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 9.0*{7} = 9.0*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                            "~*I~", "~*B~",
                            Nomenclature.DisplayName(62), // c_Class1_limit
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
        /// Example: epsilon = 0.81 gives 7.29, and TimesFactor = 2 doubles that to 14.58. epsilon =
        /// 0 gives 0.
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon)
        {

            var result = TimesFactor * (9.0 * epsilon);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, epsilon, result);
            return result;
        }
        /// <summary>
        /// Plain form. It logs with a factor of 1.0 so one writer serves both overloads.
        /// </summary>
        public static double Calc(double epsilon)
        {

            var result = 9.0 * epsilon;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
                WriteToLog(1.0, epsilon, result);
            return result;
        }

        #endregion
    }
}
