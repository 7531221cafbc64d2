/*
 * Computes a net area as thickness t times the height h_p less an edge distance e_1 and n_1 - 0.5
 * hole diameters, optionally scaled by a factor, and logs the worked equation when logging is
 * active. The overload without a factor logs with a factor of 1. WriteToLog chooses between a
 * factored and a plain template, both of which write the 0.5 literally beside n_1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebSidePlateBlockShearAreaAvn : EqEquation
    {
        public static double Calc(double TimesFactor, double t, double h_p, double e_1, double n_1, double d_0)
        {
            // Example: t = 10, h_p = 300, e_1 = 40, n_1 = 4, d_0 = 22 gives (4 - 0.5) * 22 = 77,
            // then 300 - 40 - 77 = 183, then 1830. With n_1 = 0 the bracket adds half a diameter
            // back instead of subtracting it. The result is not clamped, so it can go negative.
            double Result = TimesFactor * (t * (h_p - e_1 - (n_1 - 0.5) * d_0));
            
            if (IsLogginActive()) { WriteToLog(TimesFactor, t, h_p, e_1, n_1, d_0, Result); }
            return Result;
        }
        public static double Calc(double t, double h_p, double e_1, double n_1, double d_0)
        {
            // Five arguments bind here and six bind to the factored overload, so the order t, h_p,
            // e_1, n_1, d_0 must be kept.
            double Result = t * (h_p - e_1 - (n_1 - 0.5) * d_0);

            if (IsLogginActive()) { WriteToLog(1, t, h_p, e_1, n_1, d_0, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double t, double h_p, double e_1, double n_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor at {7} is repeated in the numeric half, and the values occupy {13} to
                // {18}, with the result last as an area.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10} - ({11} - 0.5)*{12})) = {7} * ({13}*({14} - {15} - ({16} - 0.5)*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27),
                    TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(294), Nomenclature.DisplayName(156),
                    Nomenclature.DisplayName(90), Nomenclature.DisplayName(244), Nomenclature.DisplayName(74),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_1.ToSmartString(DataType.None), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Cl. 6.4.1", EQuationPriority.Medium);
            }
            else
            {
                // The plain template holds names at {7} to {11} and values at {12} to {17}, one
                // position lower than the factored one.
                AddEquationToLog("{6} = {7}*({8} - {9} - ({10} - 0.5)*{11}) = {12}*({13} - {14} - ({15} - 0.5)*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), Nomenclature.DisplayName(294),
                    Nomenclature.DisplayName(156), Nomenclature.DisplayName(90), Nomenclature.DisplayName(244), Nomenclature.DisplayName(74),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_1.ToSmartString(DataType.None), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Cl. 6.4.1", EQuationPriority.Medium);
            }
        }
    }
}
