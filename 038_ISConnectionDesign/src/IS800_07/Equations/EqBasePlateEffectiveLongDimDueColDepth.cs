/*
 * Takes the column depth h_c as the effective length, optionally multiplied by a factor. When
 * logging is on, it records the value in the design log under the lu_eff symbol.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveLongDimDueColDepth : EqEquation
    {
        /// <summary>
        /// Both templates print the lu_eff symbol. The scaled one also shows the factor as an
        /// integer and h_c in brackets; the unscaled one is picked when MustApplyTimesFactor
        /// rejects the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lu_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.lu_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double h_c)
        {
            double luEff = TimesFactor * h_c;

            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, luEff);

            return luEff;
        }

        public static double Calc(double h_c)
        {
            // No arithmetic is done here: the result is h_c itself, so an input of 400 returns
            // 400.
            double luEff = h_c;

            if (IsLogginActive())
                WriteToLog(1.0, h_c, luEff);

            return luEff;
        }
    }
}
