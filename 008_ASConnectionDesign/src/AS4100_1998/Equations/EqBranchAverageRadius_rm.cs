/*
 * Computes an average radius as the outer diameter minus the wall thickness, halved, with an
 * optional multiplier. Both Calc overloads compute the value and then log it only if
 * IsLogginActive is true. Inputs, result and the reference label pass to WriteToLog unchanged. All
 * quantities are logged in the large-length format.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBranchAverageRadius_rm : EqEquation
    {
        /// <summary>
        /// The factored branch wraps the halved difference in parentheses after the factor in {7}.
        /// The plain branch starts the names at {7}, so the value slots begin at {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.AverageMemberRadius_rm),  TimesFactor.ToSmartString(DataType._1_Number), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberOD), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberWallThickness), d.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}") }, "AWS D1.1");
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.AverageMemberRadius_rm), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberOD), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MemberWallThickness), d.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), t.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}"), Result.ToSmartString(DataType._7_DistanceLengthLarge, "{2}[", "]{2}") }, "AWS D1.1");
            }
        }

        public static double Calc(double TimesFactor, double d, double t)
        {
            // Example: d 100 and t 6 give (100 − 6) / 2 = 47. A factor of 2 gives 94.
            double result = TimesFactor * ((d - t) / 2d);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t, result);

            return (result);
        }
        public static double Calc(double d, double t)
        {
            // The 2d literal keeps the division in double arithmetic. No check stops t from
            // exceeding d, which would make the radius negative.
            double result = (d - t) / 2d;

            if (IsLogginActive())
                WriteToLog(1, d, t, result);

            return (result);
        }

    }
}
