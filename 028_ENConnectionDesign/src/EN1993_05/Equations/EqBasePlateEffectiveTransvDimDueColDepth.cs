/*
 * Computes (h_c − Delta_dim)² / h_c as a length, optionally scaled by a multiplier, and logs the
 * equation when logging is active. Both overloads compute before logging. WriteToLog chooses
 * between two templates in which the h_c symbol and value each appear twice, once inside the
 * squared term and once as the divisor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveTransvDimDueColDepth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double h_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9}){1}2{1}/{8}) = {7} * (({10} - {11}){1}2{1}/{10}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(119), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(112),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} - {8}){1}2{1}/{7} = ({9} - {10}){1}2{1}/{9} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(119), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(112),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_c, double Delta_dim)
        {

            // Math.Pow squares the difference, so the sign of h_c − Delta_dim does not matter; h_c
            // = 400 and Delta_dim = 100 give 90000 / 400 = 225. An h_c of 0 gives a non-finite
            // double instead of throwing.
            double result = TimesFactor * (Math.Pow(h_c - Delta_dim, 2) / h_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_c, Delta_dim, result);
            return result;
        }

        public static double Calc(double h_c, double Delta_dim)
        {

            double result = Math.Pow(h_c - Delta_dim, 2) / h_c;

            if (IsLogginActive()) WriteToLog(1, h_c, Delta_dim, result);

            return result;
        }
    }



}
