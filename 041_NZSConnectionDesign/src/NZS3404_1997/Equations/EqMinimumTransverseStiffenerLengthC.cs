using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Computes a length of half of d_c, optionally multiplied by a factor, and records the working
    /// in the equation log when logging is active. Its result carries the nomenclature entry that
    /// EqMinimumTransverseStiffenerLength uses for its d_sc input.
    /// </summary>
    public class EqMinimumTransverseStiffenerLengthC : EqEquation
    {
        static void WriteToLog(double TimesFactor, double d_c, double Result)
        {
            // The log shows 0.50 while Calc uses 0.5; the values are equal and only the displayed
            // text differs. The multiplier is shown only when MustApplyTimesFactor accepts it.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.50*{8}) = {7} * (0.50*{9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(152),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(125), 
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = 0.50*{7} = 0.50*{8} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(152),
                        NomenclatureMembers.DisplayName(125), 
                        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_c)
        {
            // Example: d_c = 310 mm gives 0.5*310 = 155 mm, which is above the 115 mm cap in the
            // minimum-length equation. The unit of d_c carries through unchanged.
            var result = TimesFactor * (0.5 * d_c);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c, result);
            return result;
        }
        public static double Calc(double d_c)
        {
            var result = 0.5 * d_c;
            if (IsLogginActive())
                WriteToLog(1, d_c, result);
            return result;
        }
    }
}
