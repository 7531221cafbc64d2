/*
 * Computes a seat moment capacity per unit width as one quarter of thickness squared times yield
 * stress, optionally scaled by a multiplier. Each Calc overload computes the value and then passes
 * inputs and result to WriteToLog only while IsLogginActive is true. The overload without a
 * multiplier forwards 1, and WriteToLog relies on MustApplyTimesFactor to decide whether the
 * multiplier appears in the logged line. Log entries here carry EQuationPriority.Medium rather
 * than Low.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;
using static CSAConnectionDesign.CSAS16_2014.Equations.EquationNomenclatureAISC360;

// !!Summary!!
// M seat = Mc = (1/4)*t^2*Fy
// !!End!!
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedUnitWidthMomentCapacity : EqEquation
    {
        /// <summary>
        /// t_w is formatted as a length, F_1 as a stress and the result as a force. In the log they
        /// are labelled with the t, F_y and M_U symbols rather than the parameter names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w,  double F_1,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/4*{8}{1}2{1}*{9}) = {7} * (1/4*{10}{1}2{1}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_U),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        t_w.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        F_1.ToSmartString(DataType.copt_Archi_Imperial_Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Force, "{2}[", "]{2}")
                    },
                    4,
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/4*{7}{1}2{1}*{8} = 1/4*{9}{1}2{1}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_U),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        t_w.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        F_1.ToSmartString(DataType.copt_Archi_Imperial_Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Force, "{2}[", "]{2}")
                    },
                    4,
                    EQuationPriority.Medium);
            }
        }
        public static double Calc( double TimesFactor, double t_w,  double F_1)
        {
            // Example: t_w = 0.5 and F_1 = 36 give 0.25*0.25*36 = 2.25 before the multiplier.
            // Squaring makes the sign of t_w irrelevant, and a zero thickness or stress yields
            // zero.
            var result = TimesFactor * (0.25 * Math.Pow(t_w, 2) * F_1);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, F_1, result);
            }
            return result;
        }
        public static double Calc(double t_w,  double F_1)
        {
            var result = 0.25 * Math.Pow(t_w, 2) * F_1;
            if (IsLogginActive())
            {
                WriteToLog(1, t_w, F_1, result);
            }
            return result;
        }
    }
}
