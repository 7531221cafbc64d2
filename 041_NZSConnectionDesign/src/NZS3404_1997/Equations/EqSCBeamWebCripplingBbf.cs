/*
 * Computes b_stiff + 2.5 * t_fb, optionally multiplied by a TimesFactor, and logs it as a length
 * under "ASI DG6,  Design check 2" when logging is active. Its result is shown with
 * DisplayName(35), the same symbol that EqSCBeamWebCrippling prints for its b_bf input, so this
 * value is the one that fills that factor. Each Calc computes first and then hands its values to
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBeamWebCripplingBbf : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_stiff, double t_fb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the TimesFactor and appears in both halves. The constant 2.5 is written
                // into this text, into the plain layout and into both Calc overloads, so all four
                // must change together.
                AddEquationToLog("{6} = {7} * ({8} + 2.5*{9}) = {7} * ({10} + 2.5*{11}) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(35),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(36),
                    NomenclatureSeatedConnectors.DisplayName(37),
                    ToSmartString(b_stiff),
                    ToSmartString(t_fb, DataType.Length),
                    ToSmartString(Result, DataType.Length)
                }, "ASI DG6,  Design check 2", EQuationPriority.Medium);

            }
            else
            {
                // The plain layout has no factor entry, so the symbols use {7} to {8} and the
                // numbers use {9} to {10}.
                AddEquationToLog("{6} = {7} + 2.5*{8} = {9} + 2.5*{10} = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(35),
                    NomenclatureSeatedConnectors.DisplayName(36),
                    NomenclatureSeatedConnectors.DisplayName(37),
                    ToSmartString(b_stiff),
                    ToSmartString(t_fb, DataType.Length),
                    ToSmartString(Result, DataType.Length)}, "ASI DG6,  Design check 2", EQuationPriority.Medium);

            }

        }

        /// <summary>
        /// The factor multiplies the whole sum, not one term. TimesFactor 2 with b_stiff 100 and
        /// t_fb 10 gives 2 * (100 + 25) = 250.
        /// </summary>
        public static double Calc(double TimesFactor, double b_stiff, double t_fb)
        {
            var result = TimesFactor * (b_stiff + 2.5 * t_fb);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_stiff, t_fb, result);
            }

            return result;
        }

        /// <summary>
        /// With b_stiff 100 and t_fb 10: 2.5*10 = 25, so the result is 125. A t_fb of 0 returns
        /// b_stiff unchanged.
        /// </summary>
        public static double Calc(double b_stiff, double t_fb)
        {
            var result = b_stiff + 2.5 * t_fb;

            if (IsLogginActive())
            {
                // Reports TimesFactor 1 so that the log matches the unscaled sum.
                WriteToLog(1, b_stiff, t_fb, result);
            }

            return result;

        }
    }
}
