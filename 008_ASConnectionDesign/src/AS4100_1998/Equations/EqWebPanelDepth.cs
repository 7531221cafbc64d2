/*
 * Computes a web panel depth as the section depth less two flange thicknesses, d - 2*t_f,
 * optionally scaled by a factor, and records the working in the calculation log when logging is
 * active. Both Calc overloads compute the value before logging, and the private WriteToLog only
 * formats the result it is given.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// EqWebPanelDepth.
    /// </summary>
    public class EqWebPanelDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double t_f, double Result)
        {
            // The factored template wraps d - 2*t_f in the multiplier; the other template shows
            // the subtraction directly. Both cite the same reference label.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.d_pU),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    Nomenclature.DisplayName((int)ENomenclature.d),
                    Nomenclature.DisplayName((int)ENomenclature.t_f),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG3 Sec. 10.5");
            }
            else {
                AddEquationToLog("{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.d_pU),
                    Nomenclature.DisplayName((int)ENomenclature.d),
                    Nomenclature.DisplayName((int)ENomenclature.t_f),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG3 Sec. 10.5");
            }
        }

        /// <summary>
        /// Calc()
        /// </summary>
        public static double Calc(double TimesFactor,
            double d, double t_f)
        {
            // Example: d = 310 and t_f = 12 give 310 - 24 = 286, and a factor of 2 gives 572. A
            // flange thickness above half the depth yields a negative depth, which is returned
            // without any check.
            double calc = TimesFactor * (d - 2 * t_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    d, t_f, calc);
            }
            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double d, double t_f)
        {
            double calc = d - 2 * t_f;

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1, so its entry shows the same
                // value that Calc returns.
                WriteToLog(1,
                    d, t_f, calc);
            }
            return calc;
        }
    }
}
