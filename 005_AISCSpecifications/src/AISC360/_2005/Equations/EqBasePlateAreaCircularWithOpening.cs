/*
 * Computes the net area of a circular base plate with a central opening: π·N_bp²/4 minus π·d_o²/4,
 * where d_o is the opening's diameter. It can scale the result by a multiplier and logs the
 * equation when logging is active. The plain overload passes 1 as the factor, so both overloads
 * share WriteToLog's choice of template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateAreaCircularWithOpening : EqEquation
    {
        /// <summary>
        /// Both diameters are formatted as lengths and the result as an area. In the scaled
        /// template the factor sits at index 7, which shifts the symbol and value entries by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_bp, double d_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π*{8}{1}2.0{1}/4.0 - π*{9}{1}2.0{1}/4.0) = {7} * (π*{10}{1}2.0{1}/4.0 - π*{11}{1}2.0{1}/4.0) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_o),
                        N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = π*{7}{1}2.0{1}/4.0 - π*{8}{1}2.0{1}/4.0 = π*{9}{1}2.0{1}/4.0 - π*{10}{1}2.0{1}/4.0 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_o),
                        N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double N_bp, double d_o)
        {
            // The factor multiplies the whole difference. Nothing checks that d_o is smaller than
            // N_bp: equal diameters give 0, and a larger d_o gives a negative area. Example: N_bp
            // = 12 and d_o = 4 give π·(144 − 16)/4 ≈ 100.5.
            double Result = TimesFactor * (Math.PI * (Math.Pow(N_bp, 2) / 4) - Math.PI * (Math.Pow(d_o, 2) / 4));

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_bp, d_o, Result);

            return Result;
        }
        public static double Calc(double N_bp, double d_o)
        {
            double Result = Math.PI * (Math.Pow(N_bp, 2) / 4) - Math.PI * (Math.Pow(d_o, 2) / 4);

            if (IsLogginActive())
                WriteToLog(1, N_bp, d_o, Result);

            return Result;
        }
    }
}
