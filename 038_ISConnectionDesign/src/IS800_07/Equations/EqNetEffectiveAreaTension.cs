/*
 * Computes a net area in tension as the width minus n hole diameters, times the thickness, and
 * logs the working under Cl. 6.3. Both Calc overloads compute the result first and then pass the
 * inputs and result to WriteToLog, but only if logging is active. The unfactored overload passes
 * 1.0 as the factor, which leaves the value unchanged, and MustApplyTimesFactor decides how the
 * log is laid out.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <remarks>6.3</remarks>
    public class EqNetEffectiveAreaTension : EqEquation
    {
        #region LOG

        /// <summary>
        /// Writes the formula by names and then by values. The factor form adds one slot, so
        /// without it every later index drops by one and the result moves from slot 16 to slot 15.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double n, double d_h, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * (({8} - {9}*{10})*{11}) = " +
                    "{7} * (({12} - {13}*{14})*{15}) = " +
                    "{5}{16}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(12),

                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(33),
                    Nomenclature.DisplayName(243),
                    Nomenclature.DisplayName(76),
                    Nomenclature.DisplayName(294),
            
                    b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    n.ToSmartString(),
                    d_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 6.3");
            }
            else
            {
                string ExpressionText =
                    "{6} = ({7} - {8}*{9})*{10} = " +
                    "({11} - {12}*{13})*{14} = " +
                    "{5}{15}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(12),

                    Nomenclature.DisplayName(33),
                    Nomenclature.DisplayName(243),
                    Nomenclature.DisplayName(76),
                    Nomenclature.DisplayName(294),
            
                    b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    n.ToSmartString(),
                    d_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 6.3");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double b, double n, double d_h, double t)
        {
            double Result;

            // Example: b = 100, n = 2, d_h = 18 and t = 10 give (100 − 36)·10 = 640. Because n is
            // a double, fractional counts are accepted. Holes whose total width exceeds b give a
            // negative area.
            Result = TimesFactor * ((b - n * d_h) * t);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b, n, d_h, t, Result);

            return Result;
        }

        /// <summary>
        /// This unfactored version returns the same value as the factored one with a factor of 1.0.
        /// </summary>
        public static double Calc(double b, double n, double d_h, double t)
        {
            double Result;

            Result = (b - n * d_h) * t;
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, b, n, d_h, t, Result);

            return Result;
        }
    }
}
