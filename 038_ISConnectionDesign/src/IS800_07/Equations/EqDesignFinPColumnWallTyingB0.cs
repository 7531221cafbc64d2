/*
 * Computes b_0 = b - 3*t_w, optionally scaled by TimesFactor, and logs the formula with
 * substituted lengths when logging is active. The wall beta_1, eta_1 and gamma_1 equations use
 * this same expression as their divisor; here it is returned as a length in its own right.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWallTyingB0 : EqEquation
    {
        /// <summary>
        /// The display names shown for b and t_w come from Col.Root and Col.t_pf, while the values
        /// come from the b and t_w arguments. Both branches format every value as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - 3*{9}) = {7} * ({10} - 3*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_b_0, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.Root, false),
                    Nomenclature.DisplayName(Col.t_pf, false),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "SCI P358 p.134", EQuationPriority.High);
                // Returns so that only the factored entry is logged.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7} - 3*{8} = {9} - 3*{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_b_0, false),
                Nomenclature.DisplayName(Col.Root, false),
                Nomenclature.DisplayName(Col.t_pf, false),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
            }, "SCI P358 p.134", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b, double t_w)
        {
            // Example: b = 200 and t_w = 10 give 170, and a factor of 0.5 gives 85. Any t_w above
            // b/3 makes the result negative, and the value is returned as is.
            double Result = TimesFactor * (b - 3.0 * t_w);
            if (EqEquation.IsLogginActive())
            {
                EqDesignFinPColumnWallTyingB0.WriteToLog(TimesFactor, b, t_w, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, which passes 1.0 to the logger.
        /// </summary>
        public static double Calc(double b, double t_w)
        {
            double Result = b - 3.0 * t_w;
            if (EqEquation.IsLogginActive())
            {
                EqDesignFinPColumnWallTyingB0.WriteToLog(1.0, b, t_w, Result);
            }
            return Result;
        }
    }
}
