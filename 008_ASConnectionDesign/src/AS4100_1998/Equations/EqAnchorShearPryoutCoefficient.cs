/*
 * Chooses the pryout coefficient k_cp from the embedment depth. Condition compares h_ef with 65
 * mm, and the caller then takes CalcTrue's 1.0 or CalcFalse's 2.0; both values are logged through
 * the same WriteToLog line.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Pryout coefficient k_cp: 1.0 where the embedment depth h_ef is less than 65 mm, else 2.0.
    /// </summary>
    public class EqAnchorShearPryoutCoefficient : EqEquation
    {
        private static void WriteConditionToLog(double h_ef, bool Result)
        {
            AddEquationToLog("{6} < 65 {2}[mm]{2}{3} ® {3}{7} < 65 {2}[mm]{2}{3} ® {3}{5}{8}{5}",
                new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                "h_ef",
                h_ef.ToSmartString(DataType.DimensionGeneral),
                Result.ToString() });
        }

        /// <summary>
        /// Both calc branches share this writer, since each only has to print k_cp and its fixed
        /// value.
        /// </summary>
        private static void WriteToLog(double Result)
        {
            AddEquationToLog("{6} = {5}{7}{5}",
                new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                "k_cp",
                Result.ToSmartString() });
        }

        public static bool Condition(double h_ef)
        {
            // The limit is 65 mm in internal units less the MathEx.ZERO margin. A depth of exactly
            // 65 mm is therefore not counted as below the limit and gets k_cp = 2.0, while 50 mm
            // gives true and 1.0.
            bool Result = h_ef < 65 * GlobalUnitSystem.Length.mm - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(h_ef, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            // The coefficients are plain numbers with no units attached.
            double Result = 1.0;
            if (IsLogginActive())
                WriteToLog(Result);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 2.0;
            if (IsLogginActive())
                WriteToLog(Result);
            return Result;
        }
    }
}
