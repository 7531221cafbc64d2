using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation phiVgwi = min(phiVgfwi, phiVgswi), from code NZS3404-1997
    /// </summary>
    public class EqCAGrossInteractionShearPhiVgwi : EqEquation
    {
        /// <summary>
        /// Logs phiVgwi. DisplayName 94 is the result, and 95 and 96 are the two capacities. Values
        /// are formatted as forces, not as bolt lengths like the edge-distance equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_gfwi, double phi_V_gswi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureCleatAngle.DisplayName(94), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(95), NomenclatureCleatAngle.DisplayName(96),
                 phi_V_gfwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_gswi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                 "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureCleatAngle.DisplayName(94), NomenclatureCleatAngle.DisplayName(95), NomenclatureCleatAngle.DisplayName(96),
                  phi_V_gfwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_gswi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                  "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="phi_V_gfwi">Part of equation. Get it from EqCAGrossInteractionShearPhiVgfwi</param>
        /// <param name="phi_V_gswi">Part of equation. Get it from EqCAGrossInteractionShearPhiVgswi</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double phi_V_gfwi, double phi_V_gswi)
        {
            // The weaker of the two capacities governs and the factor scales it afterwards, e.g.
            // 0.9 * min(250, 210) = 189. Swapping the arguments changes only the logged order, not
            // the minimum.
            double lresult = TimesFactor * MathEx.Min(new double[] { phi_V_gfwi, phi_V_gswi });
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_V_gfwi, phi_V_gswi, lresult); }
            return lresult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="phi_V_gfwi">Part of equation. Get it from EqCAGrossInteractionShearPhiVgfwi</param>
        /// <param name="phi_V_gswi">Part of equation. Get it from EqCAGrossInteractionShearPhiVgswi</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double phi_V_gfwi, double phi_V_gswi)
        {
            double lresult =  MathEx.Min(new double[] { phi_V_gfwi, phi_V_gswi });
            // Factor 1 keeps the logged result equal to the plain minimum.
            if (IsLogginActive()) { WriteToLog(1, phi_V_gfwi, phi_V_gswi, lresult); }
            return lresult;
        }
    }
}
