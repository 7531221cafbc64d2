/*
 * Computes a length as the geometric mean of the column dimensions h_c and b_c plus Delta_dim,
 * optionally scaled by a multiplier, and logs the equation when logging is active. Calc evaluates
 * the value and then passes every input and the result to WriteToLog, whose two templates differ
 * only in whether the multiplier appears. Display names start at index 6 and formatted values
 * follow them, so adding an input means shifting every later placeholder number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLongDimDueColWidth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double h_c, double b_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}){1}1/2{1} + {10}) = {7} * (({11}*{12}){1}1/2{1} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(114), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(117), NomenclatureBasePlate.DisplayName(112),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}*{8}){1}1/2{1} + {9} = ({10}*{11}){1}1/2{1} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(114), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(117), NomenclatureBasePlate.DisplayName(112),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_c, double b_c, double Delta_dim)
        {

            // The product is taken before the root, so h_c = 400 and b_c = 100 give sqrt(40000) =
            // 200, and adding Delta_dim = 20 makes 220; a negative product yields NaN.
            double result = TimesFactor * (Math.Sqrt(h_c * b_c) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_c, b_c, Delta_dim, result);
            return result;
        }

        public static double Calc(double h_c, double b_c, double Delta_dim)
        {

            double result = Math.Sqrt(h_c * b_c) + Delta_dim;

            if (IsLogginActive()) WriteToLog(1, h_c, b_c, Delta_dim, result);

            return result;
        }
    }



}
