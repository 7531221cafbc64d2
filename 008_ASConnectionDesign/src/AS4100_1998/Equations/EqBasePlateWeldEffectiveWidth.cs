/*
 * Derives an effective weld width as twice a compression width, with an optional multiplying
 * factor, and logs the worked equation through the EqEquation base when logging is active. The
 * private logging helper receives the already computed result together with the inputs and tags
 * the entry with a reference label.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates effective weld width.
    /// </summary>
    public class EqBasePlateWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="s_c">Compression width.</param>
        /// <param name="Result">Effective weld width.</param>
        private static void WriteToLog(double TimesFactor, double s_c, double Result)
        {
            // The factored branch prints the factor around the 2*s_c term and the plain branch
            // omits it. Each branch numbers its placeholders from 6 upward because entries 0 to 5
            // are fixed tokens.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(24),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(96),
                                     s_c.ToSmartString(DataType.Length), 
                                     Result.ToSmartString(DataType.Length)
                                 },
                                 "AISC DG1 p. 35");
            else
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(24),
                                     NomenclatureBasePlate.DisplayName(96),
                                     s_c.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Length)
                                 },
                                 "AISC DG1 p. 35");
        }
        /// <summary>
        /// Calculates the effective weld width.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="s_c">Compression width.</param>
        /// <returns>Effective weld width.</returns>
        public static double Calc(double TimesFactor, double s_c)
        {
            // Calculation
            double Result = TimesFactor * (2 * s_c);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_c, Result);
            // Example: s_c = 50 and TimesFactor = 1.5 give 1.5 * (2 * 50) = 150. A zero or
            // negative s_c passes through unchecked, giving 0 or a negative width.
            return Result;
        }
        /// <summary>
        /// Convenience overload for an unscaled width; it logs with a factor of 1, so s_c = 50
        /// returns 100.
        /// </summary>
        public static double Calc(double s_c)
        {
            // Calculation
            double Result = 2 * s_c;
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, s_c, Result);
            // Logging happens before the return but never alters Result.
            return Result;
        }
    }
}
