/*
 * Computes a length of 1.80 times b_s, optionally multiplied by a factor, and when logging is
 * active writes the symbolic and substituted forms to the equation log. The result is logged under
 * the same nomenclature entry that EqMinimumTransverseStiffenerLength uses for its d_sb input.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumTransverseStiffenerLengthB : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_s, double Result)
        {
            // Only the log wording depends on this test, because Calc has already applied any
            // factor.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.80*{8}) = {7} * (1.80*{9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(151),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(86), 
                        b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = 1.80*{7} = 1.80*{8} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(151),
                        NomenclatureMembers.DisplayName(86), 
                        b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_s)
        {
            // Example: b_s = 50 mm gives 1.80*50 = 90 mm. No unit constant is involved, so the
            // result stays in the length unit b_s was given in.
            var result = TimesFactor * (1.80 * b_s);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_s, result);
            return result;
        }
        public static double Calc(double b_s)
        {
            var result = 1.8 * b_s;
            if (IsLogginActive())
                WriteToLog(1, b_s, result);
            return result;
        }
    }
}
