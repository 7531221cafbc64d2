/*
 * Computes a minimum fillet weld size for a stiffener plate as 0.943 F_ys t_p / F_EXX, from the
 * plate yield stress, the plate thickness and the weld metal strength. The result can optionally
 * be scaled, and it is logged citing DG 13 Eq. 4.3-6 at low priority. The value is computed before
 * logging and does not depend on it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerMinWeldSize : EqEquation
    {
        /// <summary>
        /// Both stresses are formatted as Stress while the plate thickness and the result are
        /// formatted as Length, because the two stresses cancel in the ratio. The factor branch
        /// puts the multiplier at {7} and shifts the remaining indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_ys, double t_p, double F_EXX, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ((0.943*{8}*{9})/{10}) = " +
                    "{7} * ((0.943*{11}*{12})/{13}) = " +
                    "{5}{14}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_min_plate_alone),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ys_yield_stress_of_the_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinimumWeldSize_F_EXX),
                    F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG 13 Eq. 4.3-6", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = (0.943*{7}*{8})/{9} = " +
                    "(0.943*{10}*{11})/{12} = " +
                    "{5}{13}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_min_plate_alone),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ys_yield_stress_of_the_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MinimumWeldSize_F_EXX),
                    F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG 13 Eq. 4.3-6", EQuationPriority.Low);
        }

        /// <summary>
        /// Example: F_ys 50, t_p 0.5, F_EXX 70 gives 0.943 * 50 * 0.5 / 70 ≈ 0.337. The weld size
        /// grows linearly with plate thickness and yield stress and falls as F_EXX rises. An F_EXX
        /// of zero gives infinity or NaN under double division instead of an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double F_ys, double t_p, double F_EXX)
        {
            double Result = TimesFactor * (0.943 * F_ys * t_p / F_EXX);
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_ys, t_p, F_EXX, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double F_ys, double t_p, double F_EXX)
        {
            double Result = (0.943 * F_ys * t_p / F_EXX);
            if (IsLogginActive())
                WriteToLog(1.0, F_ys, t_p, F_EXX, Result);

            return Result;
        }
    }
}
