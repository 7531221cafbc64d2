/*
 * Computes γ_1 = TimesFactor × d_h / d_cc and, when logging is active, writes it to the equation
 * log with high priority. Each Calc overload divides first and passes the finished ratio to
 * WriteToLog. WriteToLog chooses a template with or without the factor by MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignEPColumnWebTyingGamma1 : EqEquation
    {
        static void WriteToLog(double TimesFactor, double d_h, double d_cc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six entries are EquationStyles constants that fill the style
                // placeholders {0}–{5}. From {6} onward come the symbol names and then the
                // formatted values, and the result is printed without a data type.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "gamma_1",
                                  TimesFactor.ToSmartString(),
                                  "d_h",
                                  "d_cc",
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString()],
                                  "SCI 212 p.31", EQuationPriority.High);
            }
            else
            {
                // Without the factor the names move to {7}–{8} and the values to {9}–{11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  [EquationStyles.SUBSCRIPT,
                                  EquationStyles.SUPERSCRIPT,
                                  EquationStyles.EQ_UNITS,
                                  EquationStyles.SYMBOL,
                                  EquationStyles.ITALIC,
                                  EquationStyles.BOLD,
                                  "gamma_1",
                                  "d_h",
                                  "d_cc",
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString()],
                                  "SCI 212 p.31", EQuationPriority.High);
            }
        }
        /// <summary>
        /// d_h/d_cc
        /// </summary>
        public static double Calc(double TimesFactor, double d_h, double d_cc)
        {
            // Example: d_h 22 and d_cc 300 give about 0.0733 before the factor, and a d_cc of zero
            // yields infinity or NaN. EqDesignEPColumnTyingResistance takes (1 − gamma_1)^0.5 of
            // its gamma_1 argument, which is NaN for values above 1.
            double Result = TimesFactor * (d_h / d_cc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_h, d_cc, Result);
            }
            return Result;
        }
        public static double Calc(double d_h, double d_cc)
        {
            double Result = d_h / d_cc;
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the factor check in WriteToLog picks the template for
                // this unscaled ratio.
                WriteToLog(1, d_h, d_cc, Result);
            }
            return Result;
        }
    }
}
