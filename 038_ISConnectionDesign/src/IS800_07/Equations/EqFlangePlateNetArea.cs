/*
 * Computes a net area as thickness t_p times the width b left after subtracting n_2 hole diameters
 * d_0, optionally scaled by a multiplier. When logging is active, it also writes the worked
 * equation to the calculation log. Both Calc overloads evaluate the same expression, and the
 * overload without a factor logs with a factor of 1. WriteToLog chooses between two templates
 * according to MustApplyTimesFactor. In both templates the six fixed tokens fill indices 0 to 5,
 * so symbol names and formatted values start at index 6.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangePlateNetArea : EqEquation
    {
        public static double Calc(double TimesFactor, double t_p, double b, double n_2, double d_0)
        {
            // Example: t_p = 10, b = 200, n_2 = 2, d_0 = 22 gives 10 * (200 - 44) = 1560, then
            // times the factor. Nothing clamps the width, so if n_2 * d_0 exceeds b the area is
            // negative.
            double Result = TimesFactor * (t_p * (b - n_2 * d_0));

            // Logging happens after the result is computed and does not change the returned value.
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, b, n_2, d_0, Result); }
            return Result;
        }
        /// <summary>
        /// The two overloads differ only in how many arguments they take, so a four-argument call
        /// lands here and reads its first value as t_p, not as a factor.
        /// </summary>
        public static double Calc(double t_p, double b, double n_2, double d_0)
        {
            double Result = t_p * (b - n_2 * d_0);

            if (IsLogginActive()) { WriteToLog(1.0, t_p, b, n_2, d_0, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double t_p, double b, double n_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} holds the factor and appears twice, once in the symbolic half and once
                // in the numeric half. Every index after it is one higher than in the template
                // without a factor.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(7), TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(318), Nomenclature.DisplayName(33), Nomenclature.DisplayName(245), Nomenclature.DisplayName(74),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.None), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.188", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(7), Nomenclature.DisplayName(318),
                    Nomenclature.DisplayName(33), Nomenclature.DisplayName(245), Nomenclature.DisplayName(74), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.None), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.188", EQuationPriority.Medium);
            }
        }
    }
}
