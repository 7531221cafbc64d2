using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch radius d/2 + t_w/4, logged as a length. Unlike the (d − t)/2 radius, the thickness is
    /// added and quartered. With d = 100 mm and t_w = 8 mm the result is 52 mm.
    /// </summary>
    public class EqBranchAverageRadius_rw : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double t_w, double Result)
        {
            // TimesFactor sits at {7} here, which shifts every later index by one compared with
            // the plain template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2 + {9}/4) = {7} * ({10}/2 + {11}/4) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(222), TimesFactor.ToSmartString(), NomenclatureTubular.DisplayName(42), NomenclatureTubular.DisplayName(226), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2 + {8}/4 = {9}/2 + {10}/4 = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(222), NomenclatureTubular.DisplayName(42), NomenclatureTubular.DisplayName(226), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AWS D1.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqBranchAverageRadius_rw of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBranchAverageRadius_rw of the connLMB</returns>
        public static double Calc(double TimesFactor, double d, double t_w)
        {
            // The overload below repeats this formula, so a change here must also be made there.
            double Result = TimesFactor * (d / 2 + t_w / 4);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d, t_w, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBranchAverageRadius_rw of the connLMB
        /// </summary>
        ///	<returns>The EqBranchAverageRadius_rw of the connLMB</returns>
        public static double Calc(double d, double t_w)
        {
            double Result = d / 2 + t_w / 4;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d, t_w, Result);
            }
            return Result;
        }

    }
}
