/*
 * Computes the gross-section yield capacity as a product, with an overload that also multiplies by
 * a TimesFactor. Both Calc overloads compute their value first. Then, only when IsLogginActive is
 * true, they hand it to the shared WriteToLog. The unscaled overload passes 1, so the logged entry
 * carries no factor. WriteToLog builds a formatted equation string. Slots 0–5 hold the
 * EquationStyles markers, and the later slots hold symbol names and values formatted by
 * ToSmartString.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design capacity for yielding of the gross section in tension: phi*A_g*f_y.
    /// </summary>
    public class EqTensionYieldingGrossSection : EqEquation
    {
        /// <summary>
        /// Picks the template that shows TimesFactor when MustApplyTimesFactor returns true. Both
        /// templates wrap the result in the {5} bold marker and tag the entry Medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_g, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "phiN_ty",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "phi",
                    "A_g",
                    "f_y",
                    phi.ToSmartString(DataType.MultiplicationFactor),
                    A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "phiN_ty",
                    "phi",
                    "A_g",
                    "f_y",
                    phi.ToSmartString(DataType.MultiplicationFactor),
                    A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi, double A_g, double f_y)
        {
            // TimesFactor = 2, phi = 0.9, A_g = 1000 mm² and f_y = 300 MPa give 2·270000 = 540000
            // N. The factor scales the whole product.
            var Result = TimesFactor * (phi * A_g * f_y);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_g, f_y, Result);
            }
            return Result;
        }

        public static double Calc(double phi, double A_g, double f_y)
        {
            // This is the same arithmetic as the factored overload with TimesFactor 1, without the
            // extra multiply.
            var Result = phi * A_g * f_y;
            if (IsLogginActive())
            {
                WriteToLog(1, phi, A_g, f_y, Result);
            }
            return Result;
        }
    }
}
