/*
 * Computes the bm value as (h_c - Delta_dim)² / h_c, optionally scaled by a factor. When logging
 * is on, it logs the value under the bm symbol.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveTransvDimDueColDepth : EqEquation
    {
        /// <summary>
        /// Each template names h_c twice, once inside the square and once as the divisor. That is
        /// why the h_c name index and its value index each appear twice in the format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8} - {9}){1}2{1}/{8}) = {7} * (({10} - {11}){1}2{1}/{10}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.bm), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8}){1}2{1}/{7} = ({9} - {10}){1}2{1}/{9} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.bm), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.h_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), h_c.ToSmartString(DataType.Double, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double h_c, double Delta_dim)
        {
            // Example: h_c = 400, Delta_dim = 100 gives 300² / 400 = 225. Because the difference
            // is squared, a Delta_dim larger than h_c still gives a positive result. h_c = 0
            // divides by zero and yields infinity or NaN.
            double bm = TimesFactor * (Math.Pow(h_c - Delta_dim, 2.0) / h_c);

            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, Delta_dim, bm);

            return bm;
        }

        public static double Calc(double h_c, double Delta_dim)
        {
            // Unscaled form with the same arithmetic; 1.0 goes to the writer.
            double bm = Math.Pow(h_c - Delta_dim, 2.0) / h_c;

            if (IsLogginActive())
                WriteToLog(1.0, h_c, Delta_dim, bm);

            return bm;
        }
    }
}
