/*
 * Computes a net area as thickness t times the height h_p left after removing n_1 hole diameters
 * d_0, optionally multiplied by a factor. The worked equation goes to the calculation log only
 * when logging is active. The overload without a factor passes 1 to WriteToLog, and the arithmetic
 * is otherwise identical in both overloads. WriteToLog picks the factored or plain template with
 * MustApplyTimesFactor and fills positions from index 6 onward with names and then formatted
 * values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebSidePShearNetArea : EqEquation
    {
        public static double Calc(double TimesFactor, double t, double h_p, double n_1, double d_0)
        {
            // Example: t = 8, h_p = 250, n_1 = 3, d_0 = 22 gives 8 * (250 - 66) = 1472. If n_1 *
            // d_0 exceeds h_p the result goes negative, since nothing clamps it.
            double Result = TimesFactor * (t * (h_p - n_1 * d_0));
            
            if (IsLogginActive()) { WriteToLog(TimesFactor, t, h_p, n_1, d_0, Result); }
            return Result;
        }
        public static double Calc(double t, double h_p, double n_1, double d_0)
        {
            // The overloads are told apart only by argument count: four arguments bind here with t
            // first, and five bind to the factored version.
            double Result = t * (h_p - n_1 * d_0);

            if (IsLogginActive()) { WriteToLog(1, t, h_p, n_1, d_0, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double t, double h_p, double n_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} is the factor and is reused in the numeric half, so the value
                // positions start at {12}.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(12),
                    TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(294), Nomenclature.DisplayName(156),
                    Nomenclature.DisplayName(244), Nomenclature.DisplayName(74), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.None), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Cl. 6.3.1", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, names sit at {7} to {10} and values at {11} to {15}. The
                // result is formatted as an area.
                AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(12), Nomenclature.DisplayName(294),
                    Nomenclature.DisplayName(156), Nomenclature.DisplayName(244), Nomenclature.DisplayName(74),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.None),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Cl. 6.3.1", EQuationPriority.Medium);
            }
        }
    }
}
