using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Returns f_y0 unchanged, and only TimesFactor can scale it. With f_y0 = 350 MPa and
    /// TimesFactor = 0.8 the result is 280 MPa. Both log paths use ForceVisible priority, not the
    /// ExtraDetails or NoMessages used elsewhere.
    /// </summary>
    public class EqBranchMaxFy : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_y0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(92), TimesFactor.ToSmartString(), NomenclatureTubular.DisplayName(88), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(92), NomenclatureTubular.DisplayName(88), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculates the EqBranchMaxFy of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBranchMaxFy of the connLMB</returns>
        public static double Calc(double TimesFactor, double f_y0)
        {
            double Result = TimesFactor * f_y0;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_y0, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBranchMaxFy of the connLMB
        /// </summary>
        ///	<returns>The EqBranchMaxFy of the connLMB</returns>
        public static double Calc(double f_y0)
        {
            // No arithmetic is done here, but logging still runs, so the limit is shown in the
            // log.
            double Result = f_y0;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, f_y0, Result);
            }
            return Result;
        }

    }
}
