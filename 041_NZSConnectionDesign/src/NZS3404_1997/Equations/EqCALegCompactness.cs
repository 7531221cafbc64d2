using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation a = s_p / t_i , from code NZS3404-1997
    /// </summary>
    public class EqCALegCompactness : EqEquation
    {
        /// <summary>
        /// Logs the compactness ratio. DisplayName 62 is the result, and 47 and 50 are s_p and t_i.
        /// The ratio is unitless, so Result carries no data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_p, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(62), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(47), NomenclatureCleatAngle.DisplayName(50),
                    s_p.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString() },
                    "", EQuationPriority.Low);
            }
            else
            {
               AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureCleatAngle.DisplayName(62), NomenclatureCleatAngle.DisplayName(47), NomenclatureCleatAngle.DisplayName(50),
                 s_p.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString() },
                 "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="s_p">Part of equation. Get it from EqCABoltsp</param>
        /// <param name="t_i">Part of equation. Get it from EqCAClevelegti</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double s_p, double t_i)
        {
            // e.g. 70 / 8 = 8.75 before scaling. A t_i of 0 gives infinity, or NaN if s_p is also
            // 0, in double arithmetic rather than an exception.
            double lResult = TimesFactor * (s_p / t_i);
            if (IsLogginActive()) { WriteToLog(TimesFactor, s_p, t_i, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="s_p">Part of equation. Get it from EqCABoltsp</param>
        /// <param name="t_i">Part of equation. Get it from EqCAClevelegti</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double s_p, double t_i)
        {
            // Same ratio with no factor. The zero t_i case above applies here too.
            double lResult = s_p / t_i;
            if (IsLogginActive()) { WriteToLog(1, s_p, t_i, lResult); }
            return lResult;
        }
    }
}
