/*
 * Computes phi times the smaller of two sums and optionally scales the result by a times factor.
 * Both sums add the same term f_u*A_nt*k_bs, one to 0.6*f_u*A_nv and the other to 0.6*f_y*A_gv.
 * Because that term is common, the minimum is decided only by which 0.6 term is smaller. Calc
 * computes first and then passes the inputs and the result to WriteToLog when logging is active.
 * Unlike the flexural equations, this log entry carries a reference label string where those pass
 * the number 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equation to compute the design strength for the general block shear rupture condition T<sub>n</sub></summary>
    public class EqGeneralBlockShear : EqEquation
    {
        /// <summary>
        /// Areas are formatted with AREA, stresses with TENSILE, and k_bs and phi with NODATA, so
        /// only the dimensionless values print without units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic part reuses slots 9, 11 and 12 in both arguments of Min because
                // f_u, A_nt and k_bs appear in both sums. The substituted part does the same with
                // slots 16, 18 and 19.
                AddEquationToLog("{6} = {7} * ({8}*Min(0.6*{9}*{10} + {9}*{11}*{12}, 0.6*{13}*{14} + {9}*{11}*{12})) = {7} * ({15}*Min(0.6*{16}*{17} + {16}*{18}*{19}, 0.6*{20}*{21} + {16}*{18}*{19})) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(438), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(38), Nomenclature.DisplayName(37), Nomenclature.DisplayName(271), Nomenclature.DisplayName(213), Nomenclature.DisplayName(31), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.AREA, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.AREA, "{2}[", "]{2}"), k_bs.ToSmartString(DataType.NODATA), f_y.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.AREA, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "AISC 360 Cl. J4.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*Min(0.6*{8}*{9} + {8}*{10}*{11}, 0.6*{12}*{13} + {8}*{10}*{11}) = {14}*Min(0.6*{15}*{16} + {15}*{17}*{18}, 0.6*{19}*{20} + {15}*{17}*{18}) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(438), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(38), Nomenclature.DisplayName(37), Nomenclature.DisplayName(271), Nomenclature.DisplayName(213), Nomenclature.DisplayName(31), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.AREA, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.AREA, "{2}[", "]{2}"), k_bs.ToSmartString(DataType.NODATA), f_y.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.AREA, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "AISC 360 Cl. J4.3", EQuationPriority.Medium);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv)
        {
            // Example: f_u 400, A_nv 1000, A_nt 500, k_bs 1, f_y 250 and A_gv 1500 give 240000 +
            // 200000 = 440000 and 225000 + 200000 = 425000. The minimum is 425000, and phi 0.75
            // gives 318750 before the factor is applied.
            double Result = ((double)TimesFactor) * (phi * MathEx.Min(new double[] { 0.6 * f_u * A_nv + f_u * A_nt * k_bs, 0.6 * f_y * A_gv + f_u * A_nt * k_bs }));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_u, A_nv, A_nt, k_bs, f_y, A_gv, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv)
        {
            // This is the same expression as the factored overload without scaling, and the factor
            // passed to the log is 1.
            double Result = phi * MathEx.Min(new double[] { 0.6 * f_u * A_nv + f_u * A_nt * k_bs, 0.6 * f_y * A_gv + f_u * A_nt * k_bs });
            if (IsLogginActive())
                WriteToLog(1d, phi, f_u, A_nv, A_nt, k_bs, f_y, A_gv, Result);

            return Result;
        }
    }
}
