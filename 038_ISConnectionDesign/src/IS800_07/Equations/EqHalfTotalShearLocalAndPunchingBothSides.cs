/*
 * Splits a total shear evenly between the two sides of a plate loaded from both sides. Calc
 * divides V_Edtot by 2, optionally scales the half by TimesFactor, and when logging is active
 * records the step under the symbol V_Ed with the SCI P358 reference. Example: V_Edtot = 300 gives
 * 150.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Half the total shear, for a plate loaded from both sides, V_Ed,tot/2.
    /// </summary>
    public class EqHalfTotalShearLocalAndPunchingBothSides : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double V_Edtot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Ed"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V_Edtot"), V_Edtot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("V_Edtot"), V_Edtot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V_Edtot)
        {
            // TimesFactor scales the half, so a factor of 2 gives the total back.
            double Result = TimesFactor * (V_Edtot / 2.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V_Edtot, Result);
            return Result;
        }

        public static double Calc(double V_Edtot)
        {
            // Returns exactly V_Edtot/2, including a negative half for a negative total; the log
            // writer receives 1.0 as the factor.
            double Result = V_Edtot / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, V_Edtot, Result);
            return Result;
        }
    }
}
