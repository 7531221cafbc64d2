/*
 * Computes a weld capacity per unit length as t_t * f_wn, optionally scaled by TimesFactor. When
 * logging is active, it logs the formula with a length, a stress and a force-per-length result.
 * The stress input is logged under find_f_wn and the result under find_F_wp.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFilletWeldStrengthPerLength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects between the factored and plain templates. Both pass an
        /// empty reference string, unlike most equations here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_t, double f_wn, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_F_wp, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.t_t, false),
                    Nomenclature.DisplayName(Col.find_f_wn, false),
                    t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_wn.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                }, "", EQuationPriority.High);
                // Prevents a second, plain log entry.
                return;
            }
            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_F_wp, false),
                Nomenclature.DisplayName(Col.t_t, false),
                Nomenclature.DisplayName(Col.find_f_wn, false),
                t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                f_wn.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
            }, "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double t_t, double f_wn)
        {
            // Example: t_t = 5 and f_wn = 320 give 1600, and with a factor of 0.9 the result is
            // 1440. Zero in either input gives 0, and no input is checked for sign.
            double Result = TimesFactor * (t_t * f_wn);
            if (IsLogginActive())
            {
                EqDesignFilletWeldStrengthPerLength.WriteToLog(TimesFactor, t_t, f_wn, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with 1.0.
        /// </summary>
        public static double Calc(double t_t, double f_wn)
        {
            double Result = t_t * f_wn;
            if (IsLogginActive())
            {
                EqDesignFilletWeldStrengthPerLength.WriteToLog(1.0, t_t, f_wn, Result);
            }
            return Result;
        }
    }
}
