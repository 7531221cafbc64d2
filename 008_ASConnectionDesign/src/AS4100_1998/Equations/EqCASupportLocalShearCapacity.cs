/*
 * Computes a local shear capacity of the support as 0.54 * f_yc * d_b1 * t_c, optionally scaled by
 * a times factor, and records the working under DG5 references when logging is active. Each Calc
 * overload evaluates the product first and then passes the inputs and result to WriteToLog.
 * WriteToLog picks one of two layouts and formats f_yc as a stress, d_b1 and t_c as lengths, and
 * the result as a force.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCASupportLocalShearCapacity : EqEquation
    {

        /// <summary>
        /// The scaled layout inserts the factor at {7}, so its value placeholders run one higher
        /// than in the unscaled layout. Each string must stay aligned with its own array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yc, double d_b1, double t_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.54*{8}*{9}*{10}) = {7} * (0.54*{11}*{12}*{13}) = {5}{14}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(66),
                        TimesFactor.ToSmartString(DataType.Number),
                        Nomenclature.DisplayName(67),
                        Nomenclature.DisplayName(68),
                        Nomenclature.DisplayName(49),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        d_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10, Sec 11.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.54*{7}*{8}*{9} = 0.54*{10}*{11}*{12} = {5}{13}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(66),
                        Nomenclature.DisplayName(67),
                        Nomenclature.DisplayName(68),
                        Nomenclature.DisplayName(49),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        d_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10, Sec 11.10", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_yc, double d_b1, double t_c)
        {
            // No unit constant is applied, so the result carries whatever units the inputs imply.
            // Example: f_yc 300 MPa, d_b1 200 mm and t_c 8 mm give 0.54 * 300 * 200 * 8 = 259200
            // N, and a factor of 0.9 makes it 233280 N.
            var val = TimesFactor * (0.54 * f_yc * d_b1 * t_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yc, d_b1, t_c, val);
            }

            return val;
        }

        public static double Calc(double f_yc, double d_b1, double t_c)
        {
            var val = 0.54 * f_yc * d_b1 * t_c;

            if (IsLogginActive())
            {
                WriteToLog(1d, f_yc, d_b1, t_c, val);
            }

            return val;
        }

    }
}
