/*
 * Computes an average branch radius as half the outer diameter plus a quarter of the branch wall
 * thickness, optionally scaled. Each Calc overload evaluates the sum and writes it to the log
 * through WriteToLog only when IsLogginActive is true. The two inputs and the result use the
 * large-length display format, and the entry carries a reference label.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBranchAverageRadius_rw : EqEquation
    {
        /// <summary>
        /// In both templates the "/2" and "/4" are literal text around the name and value slots.
        /// They must stay in step with the divisors in Calc, or the log will misstate the
        /// arithmetic.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}/4) = {7} * ({10}/2 + {11}/4) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.AverageBranchRadius_rw), TimesFactor.ToSmartString(DataType._1_Number), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberOD), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.BranchWallThickness), d.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t_w.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}") }, "AWS D1.1");
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 + {8}/4 = {9}/2 + {10}/4 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.AverageBranchRadius_rw), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberOD), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.BranchWallThickness), d.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t_w.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}") }, "AWS D1.1");
            }
        }

        public static double Calc(double TimesFactor, double d, double t_w)
        {
            // Example: d 100 and t_w 8 give 50 + 2 = 52. With a factor of 1.5 the result is 78.
            double result = TimesFactor * (d / 2d + t_w / 4d);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t_w, result);

            return (result);
        }
        public static double Calc(double d, double t_w)
        {
            // The d and t_w terms are divided separately, so each keeps full double precision
            // before the addition.
            double result = d / 2d + t_w / 4d;

            if (IsLogginActive())
                WriteToLog(1, d, t_w, result);

            return (result);
        }

    }
}
