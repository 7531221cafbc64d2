/*
 * Takes the column width b_c as the effective value, optionally multiplied by a factor. When
 * logging is on, it records the value in the design log under the lh_eff symbol.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveTransvDimDueColWidth : EqEquation
    {
        /// <summary>
        /// The scaled template shows the factor as an integer before b_c in brackets. The unscaled
        /// one is chosen when MustApplyTimesFactor rejects the factor, and it prints the lh_eff
        /// symbol equal to b_c.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lh_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b_c), b_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lh_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.b_c), b_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_c)
        {
            // The factor scales the width directly. Example: a factor of 2 with b_c = 150 gives
            // 300.
            double lhEff = TimesFactor * b_c;

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_c, lhEff);

            return lhEff;
        }

        public static double Calc(double b_c)
        {
            // No arithmetic is done here: the result is b_c itself, and 1.0 goes to the writer.
            double lhEff = b_c;

            if (IsLogginActive())
                WriteToLog(1.0, b_c, lhEff);

            return lhEff;
        }
    }
}
