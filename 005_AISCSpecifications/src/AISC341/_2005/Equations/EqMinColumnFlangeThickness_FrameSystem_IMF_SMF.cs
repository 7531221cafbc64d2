/*
 * Evaluates 0.4·√(1.8·b_f·t_fb·(F_yb·R_yb)/(F_yc·R_yc)), a minimum column flange thickness built
 * from beam flange width and thickness and the ratio of beam to column yield terms, with an
 * optional scaling factor. Each Calc overload computes the value directly and calls WriteToLog
 * only when IsLogginActive() is true. WriteToLog rebuilds the same expression as text, first with
 * symbol names and then with substituted values, citing AISC 358 Sec. 2.4.4.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMinColumnFlangeThickness_FrameSystem_IMF_SMF : EqEquation
    {
        /// <summary>
        /// Lengths and stresses are formatted with their DataType and wrapped in the {2} markers,
        /// while R_yb and R_yc are passed with no DataType and print as plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_fb, double F_yb,
                double R_yb, double F_yc, double R_yc, double Result)
        {
            //Needs to be multiplied by a factor??
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template TimesFactor sits at {7}, between the result symbol and the
                // input symbols, so every later index is one higher than in the plain template
                // below. The array order must stay in step with these indices.
                AddEquationToLog("{6} = {7} * (0.4*(1.8*{8}*{9}*(({10}*{11})/({12}*{13}))){1}1/2{1}) = " +
                  "{7} * (0.4*(1.8*{14}*{15}*(({16}*{17})/({18}*{19}))){1}1/2{1}) = {5}{20}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(707), TimesFactor.ToSmartString(),  //t_cfmin
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    EquationNomenclatureAISC360.DisplayName(711), //t_fb
                    EquationNomenclatureAISC360.DisplayName(260), //F_yb
                    EquationNomenclatureAISC360.DisplayName(655), //R_yb
                    EquationNomenclatureAISC360.DisplayName(261), //F_yc
                    EquationNomenclatureAISC360.DisplayName(656), //R_yc
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_yb.ToSmartString(),
                    F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_yc.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC 358 Sec. 2.4.4",
                Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.4*(1.8*{7}*{8}*(({9}*{10})/({11}*{12}))){1}1/2{1} = " +
                  "0.4*(1.8*{13}*{14}*(({15}*{16})/({17}*{18}))){1}1/2{1} = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(707), //t_cfmin
                    EquationNomenclatureAISC360.DisplayName(73), //b_f
                    EquationNomenclatureAISC360.DisplayName(711), //t_fb
                    EquationNomenclatureAISC360.DisplayName(260), //F_yb
                    EquationNomenclatureAISC360.DisplayName(655), //R_yb
                    EquationNomenclatureAISC360.DisplayName(261), //F_yc
                    EquationNomenclatureAISC360.DisplayName(656), //R_yc
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_yb.ToSmartString(),
                    F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_yc.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC 358 Sec. 2.4.4",
                Priority: EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double b_f, double t_fb, double F_yb,
                double R_yb, double F_yc, double R_yc )
        {
            // The yield ratio is evaluated inside the square root, and the factor multiplies the
            // final thickness. For example, b_f = 10, t_fb = 1 and equal beam and column yield
            // terms give 0.4·√18 ≈ 1.697, and TimesFactor = 2 gives ≈ 3.394. A zero F_yc or R_yc
            // divides by zero, and a negative product under the root makes Math.Sqrt return NaN.
            double EqResult = TimesFactor * (0.4 * System.Math.Sqrt(1.8 * b_f * t_fb * (F_yb * R_yb / (F_yc * R_yc))));

            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_fb, F_yb, R_yb, F_yc, R_yc, EqResult);
            return EqResult;
        }
        public static double Calc(double b_f, double t_fb, double F_yb,
                double R_yb, double F_yc, double R_yc)
        {
            double EqResult = 0.4 * System.Math.Sqrt( 1.8 * b_f * t_fb * (F_yb * R_yb / (F_yc * R_yc))) ;

            // The log receives 1 as the factor, so MustApplyTimesFactor(1) picks the template.
            if (IsLogginActive()) WriteToLog(1, b_f, t_fb, F_yb, R_yb, F_yc, R_yc, EqResult);
            return EqResult;
        }
    }
}
