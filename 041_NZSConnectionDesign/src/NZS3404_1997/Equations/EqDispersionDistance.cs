/*
 * Computes a length as TimesFactor times (b_sc + 5·t_fc + d_5) and, when logging is active,
 * records the equation with its symbol names and substituted values. Both Calc overloads do the
 * arithmetic first, then pass the inputs and result to WriteToLog, which chooses between two log
 * templates.
 */
using ConnectionDesignFramework.Design;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using global::ConnectionDesignFramework.Design;

    public class EqDispersionDistance : EqEquation
    {
        /// <summary>
        /// Uses the template that shows the factor only when MustApplyTimesFactor accepts
        /// TimesFactor; otherwise the factor is left out of the logged text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sc, double t_fc, double d_5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} are the six tilde tokens, and {6} onward are the symbol
                // names, the factor, and the lengths. {5} brackets the result, and each length is
                // wrapped with {2} markers by ToSmartString.
                AddEquationToLog("{6} = {7} * ({8} + 5*{9} + {10}) = {7} * ({11} + 5*{12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(18), global::General.Core.DoubleExtension.ToSmartString(TimesFactor, global::General.Core.DataType.None), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x19), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x8e), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x29), global::General.Core.DoubleExtension.ToSmartString(b_sc, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(t_fc, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(d_5, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(Result, global::General.Core.DataType.Length, "{2}[", "]{2}") }, "ASI DG11 p. 28", EQuationPriority.Medium);
                return;
            }
            // Same layout without the factor, so every index after {6} shifts down by one.
            AddEquationToLog("{6} = {7} + 5*{8} + {9} = {10} + 5*{11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(18), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x19), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x8e), global::NZSConnectionDesign.NomenclatureStiffeners.DisplayName(0x29), global::General.Core.DoubleExtension.ToSmartString(b_sc, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(t_fc, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(d_5, global::General.Core.DataType.Length, "{2}[", "]{2}"), global::General.Core.DoubleExtension.ToSmartString(Result, global::General.Core.DataType.Length, "{2}[", "]{2}") }, "ASI DG11 p. 28", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double b_sc, double t_fc, double d_5)
        {
            // For example, factor 2, b_sc 100, t_fc 10 and d_5 20 give 2 × (100 + 50 + 20) = 340.
            double num = TimesFactor * ((b_sc + (5.0 * t_fc)) + d_5);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_sc, t_fc, d_5, num);
            }
            return num;
        }

        /// <summary>
        /// Same formula with an implicit factor of 1.0, which is also what gets logged.
        /// </summary>
        public static double Calc(double b_sc, double t_fc, double d_5)
        {
            double num = (b_sc + (5.0 * t_fc)) + d_5;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_sc, t_fc, d_5, num);
            }
            return num;
        }
    }
}
