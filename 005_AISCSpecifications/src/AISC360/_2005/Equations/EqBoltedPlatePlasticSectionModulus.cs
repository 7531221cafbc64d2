/*
 * Computes a plastic section modulus for a bolted plate: t_p/4 times the squared length L, less a
 * deduction that grows with the squared spacing spa_V, the count n and L_h, optionally scaled by
 * TimesFactor. Both Calc overloads compute first and then pass every input and the result to
 * WriteToLog. WriteToLog formats the lengths as lengths, n as unitless and the result as a section
 * modulus.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltedPlatePlasticSectionModulus : EqEquation
    {
        
        private static void WriteToLog(double TimesFactor, double t_p, double L, double spa_V, double n, double L_h, double Result)
        {
            // In both templates the exponent 2 sits between two copies of the index-1 marker.
            // Symbols begin at index 7 in the factored form and at index 7 minus the factor entry
            // in the plain form.
            if (MustApplyTimesFactor(TimesFactor) == true)
                    AddEquationToLog("{6} = {7} * ({8}/4*({9}{1}2{1} - {10}{1}2{1}*{11}*({11}{1}2{1} - 1)*{12}/{9})) = {7} * ({13}/4*({14}{1}2{1} - {15}{1}2{1}*{16}*({16}{1}2{1} - 1)*{17}/{14})) = {5}{18}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 EquationNomenclatureAISC360.DisplayName(819), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(356),
                 EquationNomenclatureAISC360.DisplayName(690), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(384),
                 t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                 n.ToSmartString(DataType.Unitless), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, 4, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/4*({8}{1}2{1} - {9}{1}2{1}*{10}*({10}{1}2{1} - 1)*{11}/{8}) = {12}/4*({13}{1}2{1} - {14}{1}2{1}*{15}*({15}{1}2{1} - 1)*{16}/{13}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(819), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(690),
                 EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(384),
                 t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                 n.ToSmartString(DataType.Unitless), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, 4, EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_p, double L, double spa_V, double n,
           double L_h)
        {

            // The deduction is spa_V^2*n*(n^2-1)*L_h/L. Example: t_p=0.5, L=9, spa_V=3, n=3 and
            // L_h=1 give 9*3*8*1/9 = 24, so the result is 0.5/4*(81-24) = 7.125. With n of 0 or 1
            // the deduction is zero, leaving t_p*L^2/4. An L of zero divides by zero and yields a
            // non-finite double rather than an exception.
            double result =  TimesFactor * (t_p / 4.0 * (Math.Pow(L, 2.0) - Math.Pow(spa_V,2.0)* n * (Math.Pow(n, 2.0) - 1.0) * L_h / L));

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, L, spa_V, n, L_h, result);

            return result;
        }

        /// <summary>
        /// Same formula without the multiplier.
        /// </summary>
        public static double Calc(double t_p, double L, double spa_V, double n,
           double L_h)
        {

            // Since n enters as a double, fractional counts are accepted unchanged. 1.0 is then
            // logged in place of TimesFactor.
            double result = t_p / 4.0 * (Math.Pow(L, 2.0) - Math.Pow(spa_V, 2.0) * n * (Math.Pow(n, 2.0) - 1.0) * L_h / L);

            if (IsLogginActive())
                WriteToLog(1.0, t_p, L, spa_V, n, L_h, result);

            return result;
        }

    }
}
