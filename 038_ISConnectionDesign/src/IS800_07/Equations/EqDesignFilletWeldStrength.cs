/*
 * Computes a design weld strength as f_wn/gamma_mw, optionally scaled by TimesFactor, and logs the
 * formula with stress values when logging is active. Unlike the tying equations, this class calls
 * MustApplyTimesFactor, AddEquationToLog and IsLogginActive without the EqEquation prefix, relying
 * on inheritance. The result is logged under find_f_wd, and the input under find_f_wn, the same
 * name the per-length weld equation uses for its stress input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFilletWeldStrength : EqEquation
    {
        /// <summary>
        /// Stress values are formatted with {2} unit markers and gamma_mw as unitless. The two
        /// branches differ only in whether TimesFactor appears in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_wn, double gamma_mw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_f_wd, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.find_f_wn, false),
                    Nomenclature.DisplayName(Col.gamma_mw, false),
                    f_wn.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    gamma_mw.ToSmartString(DataType.Unitless),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                }, "Cl. 10.5.7.1.1", EQuationPriority.High);
                // Ends here so that only one template is logged.
                return;
            }
            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_f_wd, false),
                Nomenclature.DisplayName(Col.find_f_wn, false),
                Nomenclature.DisplayName(Col.gamma_mw, false),
                f_wn.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                gamma_mw.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
            }, "Cl. 10.5.7.1.1", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double f_wn, double gamma_mw)
        {
            // Example: f_wn = 400 and gamma_mw = 1.25 give 320 in the same stress unit. gamma_mw =
            // 0 gives infinity rather than an exception.
            double Result = TimesFactor * (f_wn / gamma_mw);
            if (IsLogginActive())
            {
                EqDesignFilletWeldStrength.WriteToLog(TimesFactor, f_wn, gamma_mw, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, which passes 1.0 to the logger.
        /// </summary>
        public static double Calc(double f_wn, double gamma_mw)
        {
            double Result = f_wn / gamma_mw;
            if (IsLogginActive())
            {
                EqDesignFilletWeldStrength.WriteToLog(1.0, f_wn, gamma_mw, Result);
            }
            return Result;
        }
    }
}
