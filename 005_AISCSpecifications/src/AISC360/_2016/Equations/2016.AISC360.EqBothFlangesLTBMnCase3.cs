/*
 * Computes the nominal moment for Eq. F11-2 as the smaller of 1.9·E·C_b·S_x·t²/(L_b·d) and M_p,
 * optionally scaled by a factor, and records the substituted equation when logging is on. Both
 * Calc overloads evaluate the same expression and call WriteToLog only if IsLogginActive() reports
 * true. WriteToLog picks one of two templates depending on MustApplyTimesFactor, so the factor is
 * displayed only when that check asks for it.
 */
using System;
using General.Core;
using MathExtensions;
using AISCSpecifications;
using AISCSpecifications.AISC360._2016;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqBothFlangesLTBMnCase3 : EqEquation
    {
        /// <summary>
        /// Builds a display string whose placeholders index the array: slots 0 to 5 are formatting
        /// tokens, then nomenclature names, then formatted input values, and last the result
        /// wrapped in the slot-5 token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double C_b, double L_b, double d,
                    double t, double S_x, double M_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch TimesFactor takes slot 7, so every later name and value index is
                // one higher than in the else branch; when editing, keep each array aligned with
                // its own template.
                AddEquationToLog("{6} = {7}" +
                " * " + "(Min(1.9*{8}*{9}/" + "({10}*" + "{11}/{12}" + "{1}" + "2" + "{1}" + ")*{13}, {14})) = {7}" +
                " * " +
                "(Min(1.9*{15}*{16}/" + "({17}*" + "{18}/{19}" + "{1}" + "2" + "{1}" + ")*{20}, {21})) = {5}{22}{5}", new[] {
                "~*s~", "~*S~",
                "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(int.Parse("448")),
                TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(int.Parse("189")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("111")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("362")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("138")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("697")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("674")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("451")),
                E.ToSmartString(DataType.ModulusOfElasticity, "{2}[", "]{2}"), C_b.ToSmartString(DataType.Unitless), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), M_p.ToSmartString(DataType.PlasticMoment, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "Eq. F11-2", EQuationPriority.Low);
            }
            else
            {
                // Same layout without the factor; the literal 2 placed between two copies of the
                // slot-1 token renders the exponent on t.
                AddEquationToLog("{6} = " +
                "Min(1.9*{7}*{8}/" + "({9}*" + "{10}/{11}" + "{1}" + "2" + "{1}" + ")*{12}, {13}) = " +
                "Min(1.9*{14}*{15}/" + "({16}*" + "{17}/{18}" + "{1}" + "2" + "{1}" + ")*{19}, {20}) = {5}{21}{5}", new[] {
                "~*s~", "~*S~",
                "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(int.Parse("448")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("189")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("111")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("362")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("138")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("697")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("674")),
                EquationNomenclatureAISC360.DisplayName(int.Parse("451")),
                E.ToSmartString(DataType.ModulusOfElasticity, "{2}[", "]{2}"), C_b.ToSmartString(DataType.Unitless),
                L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"), S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                M_p.ToSmartString(DataType.PlasticMoment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "Eq. F11-2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Takes the minimum first and then multiplies by TimesFactor, so the M_p cap applies
        /// before scaling and a factor of 0 gives 0.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double C_b, double L_b, double d,
                    double t, double S_x, double M_p)
        {
            // Example: E=29000, C_b=1, L_b=120, d=6, t=1, S_x=1 and M_p=500 give L_b·d/t² = 720
            // and 1.9·29000/720 ≈ 76.53, and the minimum with 500 is 76.53. If L_b or d is zero
            // the divisor is 0, so for positive inputs the first term becomes infinite and M_p
            // governs.
            var result = TimesFactor*MathEx.Min(new[]
            {
                1.9*E*C_b/(L_b*d/Math.Pow(t, 2))*S_x, M_p
            });
            if (IsLogginActive())
            {
                // Passes the already-scaled result, so the right-hand side of the log matches the
                // returned value.
                WriteToLog(TimesFactor, E, C_b, L_b, d, t, S_x, M_p, result);
            }
            return result;
        }

        /// <summary>
        /// Unfactored variant with the same result as the other overload given TimesFactor 1; it
        /// also logs with a factor of 1.
        /// </summary>
        public static double Calc(double E, double C_b, double L_b, double d,
                    double t, double S_x, double M_p)
        {
            var result = MathEx.Min(new[]
            {
                1.9*E*C_b/(L_b*d/Math.Pow(t, 2))*S_x, M_p
            });
            if (IsLogginActive())
            {
                WriteToLog(1, E, C_b, L_b, d, t, S_x, M_p, result);
            }
            return result;
        }
    }
}
