/*
 * Computes (wp·t_p²/(4·a_o))·√(F_py² − 3·(Fop/(wp·t_p))²), a force-type value, with an optional
 * multiplier. The inner force Fop lowers the value under the root. Each Calc overload evaluates
 * first and calls WriteToLog only when EqEquation.IsLogginActive is true, and the factorless
 * overload forwards 1.0. WriteToLog selects between two templates through
 * EqEquation.MustApplyTimesFactor. Apart from the a_o/Fop inputs and the NomenclatureBEP indices
 * for the result and those symbols, the arithmetic and the log layout match the interior variant.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMaxBoltPryingForceOuter : EqEquation
    {
        /// <summary>
        /// The wp and t_p symbols appear twice in each template, in the leading fraction and inside
        /// Fop/(wp*t_p). The array order must therefore keep {8}/{9} and {13}/{14} pointing at
        /// those two names and values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double wp, double t_p, double a_o, double F_py, double Fop, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {1}2{1} denotes squaring and {1}1/2{1} denotes the square root computed by
                // Math.Sqrt. The formatted values fill {13} to {17} and the result fills {18}.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/(4*{10})*({11}{1}2{1} - 3*({12}/({8}*{9})){1}2{1}){1}1/2{1}) = {7} * ({13}*{14}{1}2{1}/(4*{15})*({16}{1}2{1} - 3*({17}/({13}*{14})){1}2{1}){1}1/2{1}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(56),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBEP.DisplayName(97),
                    NomenclatureBEP.DisplayName(69),
                    NomenclatureBEP.DisplayName(101),
                    NomenclatureBEP.DisplayName(85),
                    NomenclatureBEP.DisplayName(99),
                    wp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Fop.ToSmartString(DataType.Weight, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
                }, "AISC DG16 Table 4-1", EQuationPriority.Low);
                return;
            }
            // The plain form drops the factor slot: the names take {7} to {11}, the values {12} to
            // {16} and the result {17}.
            EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/(4*{9})*({10}{1}2{1} - 3*({11}/({7}*{8})){1}2{1}){1}1/2{1} = {12}*{13}{1}2{1}/(4*{14})*({15}{1}2{1} - 3*({16}/({12}*{13})){1}2{1}){1}1/2{1} = {5}{17}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(97),
                NomenclatureBEP.DisplayName(69),
                NomenclatureBEP.DisplayName(101),
                NomenclatureBEP.DisplayName(85),
                NomenclatureBEP.DisplayName(99),
                wp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                a_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Fop.ToSmartString(DataType.Weight, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
            }, "AISC DG16 Table 4-1", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double wp, double t_p, double a_o, double F_py, double Fop)
        {
            // Example: wp 80, t_p 16, a_o 30, F_py 300 and Fop 60000 give a leading term of
            // 20480/120 ≈ 170.67. The reduction term is 3·46.875² ≈ 6591.8, so √(90000 − 6591.8) ≈
            // 288.8 and the result is ≈ 49290. When Fop equals F_py·wp·t_p/√3 the root is zero;
            // any larger Fop makes Math.Sqrt return NaN rather than throw.
            double result = TimesFactor * (wp * Math.Pow(t_p, 2.0) / (4.0 * a_o) * Math.Sqrt(Math.Pow(F_py, 2.0) - 3.0 * Math.Pow(Fop / (wp * t_p), 2.0)));
            if (EqEquation.IsLogginActive())
            {
                EqMaxBoltPryingForceOuter.WriteToLog(TimesFactor, wp, t_p, a_o, F_py, Fop, result);
            }
            return result;
        }
        public static double Calc(double wp, double t_p, double a_o, double F_py, double Fop)
        {
            // This duplicates the factored formula without the multiplier; both copies and both
            // templates must stay in step.
            double result = wp * Math.Pow(t_p, 2.0) / (4.0 * a_o) * Math.Sqrt(Math.Pow(F_py, 2.0) - 3.0 * Math.Pow(Fop / (wp * t_p), 2.0));
            if (EqEquation.IsLogginActive())
            {
                EqMaxBoltPryingForceOuter.WriteToLog(1.0, wp, t_p, a_o, F_py, Fop, result);
            }
            return result;
        }
    }
}
