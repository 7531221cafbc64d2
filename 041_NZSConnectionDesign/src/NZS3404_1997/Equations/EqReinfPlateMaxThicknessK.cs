/*
 * Returns twice the given wall thickness as an upper limit for a reinforcement plate's thickness,
 * optionally multiplied by a factor. Each Calc overload computes the value and, when
 * IsLogginActive is true, passes it to WriteToLog. WriteToLog writes one of two equation templates
 * through AddEquationToLog, depending on whether the factor is to be shown. Example: t_i = 6 gives
 * 12.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.DataRepository;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Returns the maximum value that can be used as reinforcement plate's thickness
    /// </summary>
    /// <key>2.0*t_i</key>
    /// <symbol>t_{p,max}</symbol>
    /// <remarks>NZS3404:1997 Cl. 9.6.4.2.2</remarks>
    public class EqReinfPlateMaxThicknessK : EqEquation
    {
        #region Equation

        /// <summary>
        /// Receives the computed result rather than recomputing it, so the log and the returned
        /// value cannot differ.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i, double Result)
        {
            // The choice of template is left to the inherited MustApplyTimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 the wall thickness label and 9 and 10 the formatted
                // thickness and result. Slots 0 to 5 are fixed tokens, of which {5} wraps the
                // result.
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MaxThicknessOfPlate),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessWallPrecededByIndex),
                                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);

            }
            else
            {
                // Without the factor entry the indices shift down by one. The constant 2.0 is
                // written literally into both halves of the line.
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MaxThicknessOfPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessWallPrecededByIndex),
                                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="t_i">
        /// Measurement: Thickness, [mm]. Wall thickness of CHS member i.
        /// </param>
        /// <returns>
        /// Measurement: Thickness, [mm]. The maximum thickness of the plate
        /// </returns>
        public static double Calc(double TimesFactor, double t_i)
        {
            // No check is made on t_i. A negative or zero thickness passes straight through, and
            // so does a factor of zero.
            var Result = TimesFactor * (2.0 * t_i);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_i, Result);
            }

            return Result;
        }
        
        public static double Calc( double t_i)
        {
            // Equivalent to the factored overload with a factor of 1.
            var Result = 2.0 * t_i;

            if (IsLogginActive())
            {
                // Logs with a factor of 1, and MustApplyTimesFactor decides whether that factor is
                // displayed.
                WriteToLog(1, t_i, Result);
            }

            return Result;
        }

        #endregion
    }
}
