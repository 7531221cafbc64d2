/*
 * Computes a tensile gross area for a stiffener as its width less a clip, times its thickness. The
 * result can optionally be scaled, and it is logged citing Sec. D3.1. Calc computes first and logs
 * only if logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerTensileGrossArea : EqEquation
    {
        /// <summary>
        /// Inputs are logged as lengths and the result as an Area; clip is labelled with the k_6
        /// symbol and the result with the A_G symbol. The factor branch adds the multiplier at {7},
        /// shifting later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_s, double clip, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})*{10}) = " +
                    "{7} * (({11} - {12})*{13}) = " +
                    "{5}{14}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_G),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_s_width_of_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_6_design_dimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    clip.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. D3.1", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = ({7} - {8})*{9} = " +
                    "({10} - {11})*{12} = " +
                    "{5}{13}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_G),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_s_width_of_stiffener),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_6_design_dimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_thickness_of_the_stiffener),
                    b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    clip.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. D3.1", EQuationPriority.High);
        }

        /// <summary>
        /// Only one clip is deducted from the width. Example: b_s 4, clip 0.75, t_p 0.5 gives 3.25
        /// * 0.5 = 1.625. A clip at least as wide as b_s gives zero or a negative area, which is
        /// returned unchanged.
        /// </summary>
        public static double Calc(double TimesFactor, double b_s, double clip, double t_p)
        {
            double Result = TimesFactor * ((b_s - clip) * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_s, clip, t_p, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double b_s, double clip, double t_p)
        {
            double Result = (b_s - clip) * t_p;
            if (IsLogginActive())
                WriteToLog(1.0, b_s, clip, t_p, Result);

            return Result;
        }
    }
}
