using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch mean radius (d − t)/2, logged as a length. With d = 100 mm and t = 6 mm the result is
    /// 47 mm. If t equals d the result is zero, and if t exceeds d it is negative.
    /// </summary>
    public class EqBranchAverageRadius_rm : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double t, double Result)
        {
            // TimesFactor sits at {7} here, which shifts every later index by one compared with
            // the plain template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(221), TimesFactor.ToSmartString(), NomenclatureTubular.DisplayName(42), NomenclatureTubular.DisplayName(177), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(221), NomenclatureTubular.DisplayName(42), NomenclatureTubular.DisplayName(177), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqBranchAverageRadius_rm of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBranchAverageRadius_rm of the connLMB</returns>
        public static double Calc(double TimesFactor, double d, double t)
        {
            // The overload below repeats this formula, so a change here must also be made there.
            double Result = TimesFactor * ((d - t) / 2);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBranchAverageRadius_rm of the connLMB
        /// </summary>
        ///	<returns>The EqBranchAverageRadius_rm of the connLMB</returns>
        public static double Calc(double d, double t)
        {
            double Result = (d - t) / 2;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d, t, Result);
            }
            return Result;
        }

    }
}
