/*
 * Computes the moment of inertia of a rectangular plate of thickness t_p and depth L with n holes
 * of size d_h removed, optionally scaled by a multiplier. The gross rectangle t_p*L^3/12 is
 * reduced by each hole's own rectangle term. It is reduced again by one hole's area times
 * SumSqrDist, a caller-supplied sum of squared distances. Both Calc overloads compute first and
 * then log through WriteToLog when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateMinusHolesInertia : EqEquation
    {
        /// <summary>
        /// SumSqrDist is formatted as an area because it is a sum of squared lengths, and the
        /// result uses the moment-of-inertia data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double L, double n, double d_h, double SumSqrDist, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}3{1}/12 - {10}*{8}*{11}{1}3{1}/12 - {8}*{11}*{12}) = {7} * ({13}*{14}{1}3{1}/12 - {15}*{13}*{16}{1}3{1}/12 - {13}*{16}*{17}) = {5}{18}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(314),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(726),  
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(695),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    n.ToSmartString(DataType.Unitless), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumSqrDist.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}{1}3{1}/12 - {9}*{7}*{10}{1}3{1}/12 - {7}*{10}*{11} = {12}*{13}{1}3{1}/12 - {14}*{12}*{15}{1}3{1}/12 - {12}*{15}*{16} = {5}{17}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(314),
                    EquationNomenclatureAISC360.DisplayName(726),  
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(695),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    n.ToSmartString(DataType.Unitless), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumSqrDist.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Calculates: I_np = TimesFactor*(t_p*L^3/12 - n*t_p*d_h^3/12 - t_p*d_h*SumSqrDist)
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double L, double n, double d_h, double SumSqrDist)
        {
            // SumSqrDist must already cover all n holes, because it is multiplied by a single hole
            // area t_p*d_h. Example: t_p = 0.5, L = 12, n = 4 and d_h = 1, with holes at ±1.5 and
            // ±4.5 so that SumSqrDist = 45, give 72 - 0.167 - 22.5 ≈ 49.33.
            double Result = TimesFactor *  (t_p * Math.Pow(L, 3) / 12 - n * t_p * Math.Pow(d_h, 3) / 12 - t_p * d_h * SumSqrDist);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, L, n, d_h, SumSqrDist, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: I_np = t_p*L^3/12 - n*t_p*d_h^3/12 - t_p*d_h*SumSqrDist
        /// </summary>
        public static double Calc(double t_p, double L, double n, double d_h, double SumSqrDist)
        {
            // Nothing bounds the subtractions, so holes too large or too far out for the plate
            // give a zero or negative result, which is returned as is.
            double Result = t_p * Math.Pow(L, 3) / 12 - n * t_p * Math.Pow(d_h, 3) / 12 - t_p * d_h * SumSqrDist;
            if (IsLogginActive())
                WriteToLog(1, t_p, L, n, d_h, SumSqrDist, Result);
            return Result;
        }
    }
}
