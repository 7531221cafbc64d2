using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC Eq. K1-17 - Chord Stress Parameter Q_f for Branch Members on HSS Rectangular Chord
    /// </summary>
    public class EqHSSRectangularChordParameterQf : EqEquation
    {
        /// <summary>
        /// Writes the summary of the calculations to log stream
        /// </summary>
        private static void WriteToLog(double TimesFactor, double U, double B_b, double B,
                                       double Result)
        {
            // We only add times multiplier if it has been applied - multiplier that is not 1.0
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {8} to {10} are the symbols for U, B_b and B, and {11} to {13} are their values;
                // {7}, the multiplier, appears in both halves. This line is written with priority
                // AfterMain, unlike the strength equations.
                EqEquation.AddEquationToLog("{6} = {7} * (1.3 - 0.4*{8}/({9}/{10})) = {7} * " +
                    "(1.3 - 0.4*{11}/({12}/{13})) = {5}{14}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(623),   // Q Stress parameter
                        TimesFactor.ToSmartString(DataType.Unitless),   // Force times multiplier
                        EquationNomenclatureAISC360.DisplayName(749),   // U Utilization of chord
                        EquationNomenclatureAISC360.DisplayName(58),    // B_b Width of branch
                        EquationNomenclatureAISC360.DisplayName(56),    // B Width of chord
                        U.ToSmartString(DataType.Unitless),             // U
                        B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // B_b
                        B.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // B
                        Result.ToSmartString(DataType.Unitless)         // Result
                        },
                    "Eq. K1-17", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier the values start at {10}, and the result is {13}.
                EqEquation.AddEquationToLog("{6} = 1.3 - 0.4*{7}/({8}/{9}) = 1.3 - 0.4*{10}/" +
                    "({11}/{12}) = {5}{13}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(623),   // Q Stress parameter
                        EquationNomenclatureAISC360.DisplayName(749),   // U Utilization of chord
                        EquationNomenclatureAISC360.DisplayName(58),    // B_b Width of branch
                        EquationNomenclatureAISC360.DisplayName(56),    // B Width of chord
                        U.ToSmartString(DataType.Unitless),             // U
                        B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // B_b
                        B.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // B
                        Result.ToSmartString(DataType.Unitless)         // Result
                        },
                    "Eq. K1-17", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// AISC 360-16 Eq. K1-17
        /// Chord Stress Parameter Q_f for Branch Members on HSS Rectangular Chord
        /// </summary>
        /// <param name="U">Utilization of chord</param>
        /// <param name="B_b">Width of branch</param>
        /// <param name="B">Width of chord</param>
        public static double Calc(double TimesFactor, double U, double B_b, double B)
        {
            // U/(B_b/B) equals U*B/B_b. Example: U=0.5, B_b=4 and B=8 give 0.4*0.5/0.5 = 0.4, so
            // the result is 0.9. A B_b of zero gives negative infinity and does not throw. The
            // multiplier here scales the factor itself, not a force.
            double result =
                TimesFactor * (1.3 - 0.4 * U / (B_b / B));

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteToLog(TimesFactor, U, B_b, B, result);
            }

            // The value is returned unchanged by logging.
            return result;
        }

        /// <summary>
        /// AISC 360-16 Eq. K1-17
        /// Chord Stress Parameter Q_f for Branch Members on HSS Rectangular Chord
        /// </summary>
        /// <param name="U">Utilization of chord</param>
        /// <param name="B_b">Width of branch</param>
        /// <param name="B">Width of chord</param>
        public static double Calc(double U, double B_b, double B)
        {
            // This is the same expression as the overload with the multiplier, with that
            // multiplier omitted. Keep the two in step.
            double result =
                1.3 - 0.4 * U / (B_b / B);

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteToLog(1.0, U, B_b, B, result);
            }

            // The log receives 1.0, so the line is written without the multiplier term.
            return result;
        }
    }
}
