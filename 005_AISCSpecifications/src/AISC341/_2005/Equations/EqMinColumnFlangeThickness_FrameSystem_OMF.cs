/*
 * Evaluates 0.54·√(b_f·t_bf·F_yb/F_yc), a minimum column flange thickness from beam flange width
 * and thickness and the beam-to-column yield stress ratio, with an optional scaling factor. Both
 * Calc overloads compute the value and pass it, with the inputs, to WriteToLog only when
 * IsLogginActive() is true. The logged text cites AISC 358 Sec. 11.5.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMinColumnFlangeThickness_FrameSystem_OMF : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_f, double t_bf, double F_yb, double F_yc, double Result)
        {
            //Needs to be multiplied by a factor??
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names occupy {6}–{11}, with TimesFactor at {7}. The substituted values
                // follow the same order (b_f, t_bf, F_yb, F_yc) at {12}–{15}, and the result is at
                // {16}.
                AddEquationToLog("{6} = {7} * (0.54*({8}*{9}*{10}/{11}){1}1/2{1}) = {7} * (0.54*({12}*{13}*{14}/{15}){1}1/2{1}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(707), //t_cfmin
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    EquationNomenclatureAISC360.DisplayName(704), // 't_bf'
                    EquationNomenclatureAISC360.DisplayName(260), //F_yb
                    EquationNomenclatureAISC360.DisplayName(261), //F_yc
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC 358 Sec. 11.5",
                Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.54*({7}*{8}*{9}/{10}){1}1/2{1} = 0.54*({11}*{12}*{13}/{14}){1}1/2{1} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(707), //t_cfmin
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    EquationNomenclatureAISC360.DisplayName(704), // 't_bf'
                    EquationNomenclatureAISC360.DisplayName(260), //F_yb
                    EquationNomenclatureAISC360.DisplayName(261), //F_yc
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_bf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC 358 Sec. 11.5",
                Priority: EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double b_f, double t_bf, double F_yb, double F_yc)
        {
            // For example, b_f = 8, t_bf = 0.5 and F_yb = F_yc give 0.54·√4 = 1.08, and
            // TimesFactor = 1.25 gives 1.35. F_yc = 0 divides by zero, and a negative radicand
            // gives NaN.
            double EqResult = TimesFactor * (0.54 * System.Math.Sqrt(b_f * t_bf * F_yb / F_yc));

            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_bf, F_yb, F_yc, EqResult);
            return EqResult;
        }
        public static double Calc(double b_f, double t_bf, double F_yb, double F_yc)
        {
            // Unlike the IMF/SMF equation, there is no 1.8 coefficient and no R ratio here; only
            // the two yield stresses enter the ratio.
            double EqResult = 0.54 * System.Math.Sqrt(b_f * t_bf * F_yb / F_yc);

            if (IsLogginActive()) WriteToLog(1, b_f, t_bf, F_yb, F_yc, EqResult);
            return EqResult;
        }
    }
}
