/*
 * Computes a stress value as the smaller of 0.84·(A_n/A_g)·F_u and F_yt, optionally scaled by a
 * multiplier. When logging is active, it records the calculation in the equation log. Each Calc
 * overload does the arithmetic itself and then passes the inputs and the result to WriteToLog,
 * which picks one of two templates.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Minimum of 0.84*(A_n/A_g)*F_u and F_yt
    /// </summary>
    public class EqNetToGrossFlangeArea : EqEquation
    {
        /// <summary>
        /// Receives the result Calc already computed rather than recomputing it, so the logged
        /// value is exactly the returned one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_n, double A_g, double F_u, double F_yt, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the template shows it as a leading
            // multiplier; otherwise it is left out of the line.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The six leading tokens take indices 0 to 5, so named entries start at {6}, and
                // {5} brackets the result. The trailing string is the equation reference attached
                // to the entry.
                EqEquation.AddEquationToLog("{6} = {7} * (Min(0.84*({8}/{9})*{10}, {11})) = {7} * (Min(0.84*({12}/{13})*{14}, {15})) = {5}{16}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Force_Internal | Nomenclature.Area_Net),
                            TimesFactor.ToSmartString(DataType.Force_Coefficient_Multiplier),
                            Nomenclature.DisplayName(Nomenclature.Area_Gross),
                            Nomenclature.DisplayName(Nomenclature.Area_Net),
                            Nomenclature.DisplayName(Nomenclature.Stress_Fu),
                            Nomenclature.DisplayName(Nomenclature.Stress_Fy),
                            A_n.ToSmartString(DataType.Area_User, "{2}[", "]{2}"),
                            A_g.ToSmartString(DataType.Area_User, "{2}[", "]{2}"),
                            F_u.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            F_yt.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}")
                    }, "6.10.1.8-1"
                );
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Min(0.84*({7}/{8})*{9}, {10}) = Min(0.84*({11}/{12})*{13}, {14}) = {5}{15}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Force_Internal | Nomenclature.Area_Net),
                            Nomenclature.DisplayName(Nomenclature.Area_Gross),
                            Nomenclature.DisplayName(Nomenclature.Area_Net),
                            Nomenclature.DisplayName(Nomenclature.Stress_Fu),
                            Nomenclature.DisplayName(Nomenclature.Stress_Fy),
                            A_n.ToSmartString(DataType.Area_User, "{2}[", "]{2}"),
                            A_g.ToSmartString(DataType.Area_User, "{2}[", "]{2}"),
                            F_u.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            F_yt.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}")
                    }, "6.10.1.8-1"
                );
            }
        }
        public static double Calc(double TimesFactor, double A_n, double A_g, double F_u, double F_yt)
        {
            // The factor scales the minimum, not each candidate. Example: A_n = 20, A_g = 25, F_u
            // = 65 and F_yt = 50 give 0.84·0.8·65 = 43.68, which is below 50, so the result is
            // 43.68 times the factor. A_g is a divisor and is not checked here, so callers supply
            // a nonzero gross area.
            double resistance = TimesFactor * MathEx.Min(0.84 * (A_n / A_g) * F_u, F_yt);
            // WriteToLog runs only when IsLogginActive returns true, so no formatting work happens
            // otherwise.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, A_n, A_g, F_u, F_yt, resistance);
            return resistance;
        }
        public static double Calc(double A_n, double A_g, double F_u, double F_yt)
        {
            // Gives the same value as the factored overload with a factor of 1, and the log is
            // passed 1 to match.
            double resistance = MathEx.Min(0.84 * (A_n / A_g) * F_u, F_yt);
            if (EqEquation.IsLogginActive())
                WriteToLog(1, A_n, A_g, F_u, F_yt, resistance);
            return resistance;
        }
    }
}
