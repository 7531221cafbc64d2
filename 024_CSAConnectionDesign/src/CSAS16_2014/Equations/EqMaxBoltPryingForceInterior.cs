/*
 * Computes (wp·t_p²/(4·a_i))·√(F_py² − 3·(Fip/(wp·t_p))²), a force-type value, with an optional
 * multiplier. Fip enters only through the reduction term under the root. Calc evaluates first and
 * then, only while EqEquation.IsLogginActive holds, passes every input to WriteToLog. WriteToLog
 * chooses the factored or plain template through EqEquation.MustApplyTimesFactor. This file
 * matches the outer variant except for the a_i/Fip inputs and the NomenclatureBEP indices used for
 * the result and those two symbols.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMaxBoltPryingForceInterior : EqEquation
    {
        /// <summary>
        /// The symbols for wp and t_p are referenced twice in each template, once in the leading
        /// term and again inside Fip/(wp*t_p). Reordering the array therefore breaks several
        /// placeholders at once.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double wp, double t_p, double a_i, double F_py, double Fip, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {1}2{1} marks a square and {1}1/2{1} marks the exponent that stands for the
                // Math.Sqrt in Calc. The second half repeats the structure with the formatted
                // values at {13} to {17}.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/(4*{10})*({11}{1}2{1} - 3*({12}/({8}*{9})){1}2{1}){1}1/2{1}) = {7} * ({13}*{14}{1}2{1}/(4*{15})*({16}{1}2{1} - 3*({17}/({13}*{14})){1}2{1}){1}1/2{1}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(55),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBEP.DisplayName(97),
                    NomenclatureBEP.DisplayName(69),
                    NomenclatureBEP.DisplayName(100),
                    NomenclatureBEP.DisplayName(85),
                    NomenclatureBEP.DisplayName(98),
                    wp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Fip.ToSmartString(DataType.Weight, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
                }, "AISC DG16 Table 4-1", EQuationPriority.Low);
                return;
            }
            // In the plain template every index is one lower than in the factored one: the names
            // take {7} to {11}, the values {12} to {16} and the result {17}.
            EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/(4*{9})*({10}{1}2{1} - 3*({11}/({7}*{8})){1}2{1}){1}1/2{1} = {12}*{13}{1}2{1}/(4*{14})*({15}{1}2{1} - 3*({16}/({12}*{13})){1}2{1}){1}1/2{1} = {5}{17}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(97),
                NomenclatureBEP.DisplayName(69),
                NomenclatureBEP.DisplayName(100),
                NomenclatureBEP.DisplayName(85),
                NomenclatureBEP.DisplayName(98),
                wp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                a_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Fip.ToSmartString(DataType.Weight, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
            }, "AISC DG16 Table 4-1", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double wp, double t_p, double a_i, double F_py, double Fip)
        {
            // Example: wp 100, t_p 20, a_i 40, F_py 350 and Fip 100000 give a leading term of
            // 40000/160 = 250. The reduction term is 3·50² = 7500, so √(122500 − 7500) ≈ 339.1 and
            // the result is ≈ 84779. If 3·(Fip/(wp·t_p))² exceeds F_py², Math.Sqrt returns NaN,
            // which flows back to the caller without an exception. An a_i of zero gives infinity.
            double result = TimesFactor * (wp * Math.Pow(t_p, 2.0) / (4.0 * a_i) * Math.Sqrt(Math.Pow(F_py, 2.0) - 3.0 * Math.Pow(Fip / (wp * t_p), 2.0)));
            if (EqEquation.IsLogginActive())
            {
                EqMaxBoltPryingForceInterior.WriteToLog(TimesFactor, wp, t_p, a_i, F_py, Fip, result);
            }
            return result;
        }
        public static double Calc(double wp, double t_p, double a_i, double F_py, double Fip)
        {
            // This is the same expression as the factored overload without the multiplier; both
            // copies must be edited together.
            double result = wp * Math.Pow(t_p, 2.0) / (4.0 * a_i) * Math.Sqrt(Math.Pow(F_py, 2.0) - 3.0 * Math.Pow(Fip / (wp * t_p), 2.0));
            if (EqEquation.IsLogginActive())
            {
                EqMaxBoltPryingForceInterior.WriteToLog(1.0, wp, t_p, a_i, F_py, Fip, result);
            }
            return result;
        }
    }
}
