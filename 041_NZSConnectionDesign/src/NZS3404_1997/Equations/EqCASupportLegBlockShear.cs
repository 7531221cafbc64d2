/*
 * Computes a block shear capacity by taking the larger of two yield/rupture combinations of areas
 * and stresses and multiplying it by n_a and phi_s. The result can be optionally scaled by a
 * factor, and the working is logged when logging is active. The area inputs appear in the log
 * under the same DisplayName entries that the gross tension, net shear and net tension equations
 * use for their results. A_gsi uses the entry the net shear equation shows for its gross area
 * input.
 */
using System.Linq;
using General.Core;
using General.DataRepository;
using MathExtensions;

using ConnectionDesignFramework.Design;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCASupportLegBlockShear : EqEquation
    {

        /// <summary>
        /// Both templates write the two combinations inside max(...) in the same order as Calc:
        /// first 0.6 * A_gsi * f_yi + A_nti * f_ui, then 0.6 * A_nsi * f_ui + A_gti * f_yi. The
        /// stress symbols and values are each reused in both terms rather than repeated in the
        /// array. The result is logged as a force, not an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_a, double phi_s, double A_gsi, double f_yi, double A_nti, double f_ui, double A_nsi, double A_gti, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*(max(0.6*{10}*{11} + {12}*{13}, 0.6*{14}*{13} + {15}*{11}))) = {7} * ({16}*{17}*(max(0.6*{18}*{19} + {20}*{21}, 0.6*{22}*{21} + {23}*{19}))) = {5}{24}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(91),
                        TimesFactor.ToSmartString(DataType.Number),
                        NomenclatureCleatAngle.DisplayName(82),
                        NomenclatureCleatAngle.DisplayName(92),
                        NomenclatureCleatAngle.DisplayName(85),
                        NomenclatureCleatAngle.DisplayName(93),
                        NomenclatureCleatAngle.DisplayName(88),
                        NomenclatureCleatAngle.DisplayName(26),
                        NomenclatureCleatAngle.DisplayName(89),
                        NomenclatureCleatAngle.DisplayName(90),
                        n_a.ToSmartString(DataType.Number),
                        phi_s.ToSmartString(DataType.Number),
                        A_gsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nti.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_gti.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*(max(0.6*{9}*{10} + {11}*{12}, 0.6*{13}*{12} + {14}*{10})) = {15}*{16}*(max(0.6*{17}*{18} + {19}*{20}, 0.6*{21}*{20} + {22}*{18})) = {5}{23}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(91),
                        NomenclatureCleatAngle.DisplayName(82),
                        NomenclatureCleatAngle.DisplayName(92),
                        NomenclatureCleatAngle.DisplayName(85),
                        NomenclatureCleatAngle.DisplayName(93),
                        NomenclatureCleatAngle.DisplayName(88),
                        NomenclatureCleatAngle.DisplayName(26),
                        NomenclatureCleatAngle.DisplayName(89),
                        NomenclatureCleatAngle.DisplayName(90),
                        n_a.ToSmartString(DataType.Number),
                        phi_s.ToSmartString(DataType.Number),
                        A_gsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nti.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_gti.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double n_a, double phi_s, double A_gsi, double f_yi, double A_nti, double f_ui, double A_nsi, double A_gti)
        {
            // Example: A_gsi = 2000 mm², f_yi = 300 MPa, A_nti = 240 mm², f_ui = 430 MPa, A_nsi =
            // 1450 mm² and A_gti = 350 mm². The first term is 360000 + 103200 = 463200 N and the
            // second is 374100 + 105000 = 479100 N. The larger, 479100 N, times n_a = 2 and phi_s
            // = 0.75 gives 718650 N.
            var val = TimesFactor * (n_a * phi_s * MathEx.Max((0.6 * A_gsi * f_yi + A_nti * f_ui), (0.6 * A_nsi * f_ui + A_gti * f_yi)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_a, phi_s, A_gsi, f_yi, A_nti, f_ui, A_nsi, A_gti, val);
            }

            return val;
        }

        public static double Calc(double n_a, double phi_s, double A_gsi, double f_yi, double A_nti, double f_ui, double A_nsi, double A_gti)
        {
            // Same expression without the factor, and it passes 1d to the logger. The 0.6
            // constants are literal text in both templates, so a change here must be repeated
            // there for the log to stay correct.
            var val = n_a * phi_s * MathEx.Max((0.6 * A_gsi * f_yi + A_nti * f_ui), (0.6 * A_nsi * f_ui + A_gti * f_yi));

            if (IsLogginActive())
            {
                WriteToLog(1d, n_a, phi_s, A_gsi, f_yi, A_nti, f_ui, A_nsi, A_gti, val);
            }

            return val;
        }

    }//End of class
}//End of namespace
