/*
 * Computes a dimensionless plate coefficient as (t_p + 2*s)/b_0, optionally scaled by a
 * multiplier. When logging is active, it records the symbolic equation with the substituted values
 * through the inherited AddEquationToLog. Both Calc overloads compute the result first and then
 * pass that same result to WriteToLog, so the logged value always matches the returned one. The
 * three-argument overload logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqDesignFinPColumnWallTyingBeta : EqEquation
    {
        /// <summary>
        /// Two templates are used here. The first shows the factor and is chosen when
        /// MustApplyTimesFactor accepts it; the second leaves the factor out. In both, the first
        /// six array entries fill placeholders 0 to 5, and the symbols and values follow from index
        /// 6. The template indices and the array order must therefore be changed together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double s, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}", new string[] 
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.PlateCoefficientForDesign),              //6
                        TimesFactor.ToSmartString(),                                                   //7
                        Nomenclature.DisplayName(Symbol.ColumnTransverseStiffenerThickness),      //8
                        Nomenclature.DisplayName(Symbol.ColumnWallTyingHorizontalSpacing),        //9
                        Nomenclature.DisplayName(Symbol.ProfileWidth),                            //10
                        t_p.ToSmartString(DataType.Section),                                            //11
                        s.ToSmartString(DataType.Section),                                              //12
                        b_0.ToSmartString(DataType.Section),                                            //13
                        Result.ToSmartString(), }, "SCI P358 p.134");
            }
            else
            {
                AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}", new string[] 
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.PlateCoefficientForDesign),              //6
                        Nomenclature.DisplayName(Symbol.ColumnTransverseStiffenerThickness),      //7
                        Nomenclature.DisplayName(Symbol.ColumnWallTyingHorizontalSpacing),        //8
                        Nomenclature.DisplayName(Symbol.ProfileWidth),                            //9
                        t_p.ToSmartString(DataType.Section),                                            //10
                        s.ToSmartString(DataType.Section),                                              //11
                        b_0.ToSmartString(DataType.Section),                                            //12
                        Result.ToSmartString(), }, "SCI P358 p.134");
            }
        }

        public static double Calc(double TimesFactor, double t_p, double s, double b_0)
        {
            // Example: t_p = 10, s = 50 and b_0 = 200 give (10 + 100)/200 = 0.55, or 1.1 with
            // TimesFactor 2. A b_0 of 0 produces infinity or NaN under double arithmetic rather
            // than an exception.
            double result = TimesFactor * ((t_p + 2 * s) / b_0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, s, b_0, result);
            }
            return result;
        }

        public static double Calc(double t_p, double s, double b_0)
        {
            double result = ((t_p + 2 * s) / b_0);
            if (IsLogginActive())
            {
                // Passing 1 leaves it to MustApplyTimesFactor inside WriteToLog to decide whether
                // this unit factor appears in the log.
                WriteToLog(1, t_p, s, b_0, result);
            }
            return result;
        }
    }
}
