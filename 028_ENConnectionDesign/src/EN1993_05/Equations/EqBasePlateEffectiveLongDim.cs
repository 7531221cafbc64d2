/*
 * Computes a length as the square root of an area A_preq plus an increment Delta_dim, optionally
 * scaled by a multiplier, and logs it when logging is active. Both overloads evaluate the
 * expression first and then pass the inputs and result to WriteToLog, which selects the factored
 * or plain template with MustApplyTimesFactor. A_preq is formatted as an area, while Delta_dim and
 * the result are formatted as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLongDim : EqEquation
    {
        static void WriteToLog(double TimesFactor, double A_preq, double Delta_dim, double Result)
        {
            // In both templates the exponent 1/2 is wrapped in the marker at index 1, standing for
            // the square root taken in Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}){1}1/2{1} + {9}) = {7} * (({10}){1}1/2{1} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(111), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(112),
                        A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG1 Sec 3.1.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}){1}1/2{1} + {8} = ({9}){1}1/2{1} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(111), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(112),
                        A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG1 Sec 3.1.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_preq, double Delta_dim)
        {

            // Math.Sqrt returns NaN for a negative A_preq, and the NaN carries into the result;
            // A_preq = 90000 and Delta_dim = 25 give 300 + 25 = 325.
            double result = TimesFactor * (Math.Sqrt(A_preq) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_preq, Delta_dim, result);
            return result;
        }

        public static double Calc(double A_preq, double Delta_dim)
        {

            double result = (Math.Sqrt(A_preq) + Delta_dim);

            if (IsLogginActive()) WriteToLog(1, A_preq, Delta_dim, result);

            return result;
        }
    }



}
