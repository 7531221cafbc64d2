/*
 * Computes A times f_y divided by gamma_M0, with an optional outer factor, and logs it at High
 * priority under pt. 1-1 Eq. 6.10. Each Calc overload evaluates the formula, then calls WriteToLog
 * only when logging is active, so the returned value never depends on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSectionCompressionResistanceClass1_2_3 : EqEquation
    {
        /// <summary>
        /// Area, stress and force values are formatted with their DataType units, each unit bracket
        /// wrapped by the third markup token. gamma_M0 is printed without a unit. The result symbol
        /// is looked up by the raw id 376.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(376), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.cross_section_area), Nomenclature.DisplayName(Symbol.yield_strength_steel), Nomenclature.DisplayName(Symbol.partial_factor_for_resistance_of_cross_sections), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(376), Nomenclature.DisplayName(Symbol.cross_section_area), Nomenclature.DisplayName(Symbol.yield_strength_steel), Nomenclature.DisplayName(Symbol.partial_factor_for_resistance_of_cross_sections), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.10", EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// A*f_y/gamma_M0
        /// </summary>
        public static double Calc(double TimesFactor, double A, double f_y, double gamma_M0)
        {
            // Nothing guards gamma_M0, so a zero divisor follows IEEE double rules and yields
            // infinity or NaN rather than throwing. Example: A 5000, f_y 355, gamma_M0 1.0 gives
            // 1,775,000, in whatever units the inputs use.
            double Result = TimesFactor * (A * f_y / gamma_M0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A, f_y, gamma_M0, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// A*f_y/gamma_M0
        /// </summary>
        public static double Calc(double A, double f_y, double gamma_M0)
        {
            // Example: the same inputs with gamma_M0 1.1 give 5000 * 355 / 1.1, about 1,613,636.
            double Result = (A * f_y / gamma_M0);

            if (IsLogginActive())
            {
                WriteToLog(1, A, f_y, gamma_M0, Result);
            }
                                                
            return Result;
        }
    }
}
