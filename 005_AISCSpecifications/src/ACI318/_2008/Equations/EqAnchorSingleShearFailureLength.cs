/*
 * Adds the left and right edge distances on either side of one anchor to give the length of the
 * projected shear failure area, optionally scaled by TimesFactor. Calc computes the sum and then,
 * only when logging is active, writes it with symbols and then values, citing Sec. D.6.2.1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Length L_Vc of the projected shear failure area: the sum of the limited edge distances on both sides of the anchor (ACI 318-08 D.6.2.1).
    /// </summary>
    public class EqAnchorSingleShearFailureLength : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double c_a2Left, double c_a2Right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.L_Vc), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2Left), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2Right), c_a2Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.L_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2Left), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2Right), c_a2Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a2Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double c_a2Left, double c_a2Right)
        {
            // No limit is applied here, so each side enters the sum as given. For example,
            // c_a2Left = 12 and c_a2Right = 10 give 22, or 44 with TimesFactor 2.
            double Result = TimesFactor * (c_a2Left + c_a2Right);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_a2Left, c_a2Right, Result);
            return Result;
        }

        public static double Calc(double c_a2Left, double c_a2Right)
        {
            // Plain sum with no factor. The value passed to the log writer as the factor is 1.
            double Result = c_a2Left + c_a2Right;
            if (IsLogginActive())
                WriteCalcToLog(1, c_a2Left, c_a2Right, Result);
            return Result;
        }
    }
}
