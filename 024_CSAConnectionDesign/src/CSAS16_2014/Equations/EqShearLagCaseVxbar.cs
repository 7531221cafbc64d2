using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;

// !!Summary!!
// In the AISC 2010 ASD specifications, after a member is deemed to be compact, the effective area Ae is then taken as the sum of the product U
// of each element and its net area. U is a variable that depends on the laod introduction. For Tubular Members the following equation is being used.
// !!End!!
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Shear-lag eccentricity of a round tube, D/π, optionally scaled by a factor. Each Calc
    /// computes first and logs second, so the logged result is always the value returned.
    /// </summary>
    public class EqShearLagCaseVxbar : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens filling {0}–{5}, so named items
                // start at {6}. Adding or removing an entry shifts every later index. {5} wraps
                // the result.
                AddEquationToLog("{6} = {7} * ({8}/π) = {7} * ({9}/π) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.cOmega2),
                        TimesFactor.ToSmartString(),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.cD),
                        D.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC 360 T. D3.1",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/π = {8}/π = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.cOmega2),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.cD),
                        D.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC 360 T. D3.1",
                    EQuationPriority.Low);
            }
        }

        
        public static double Calc( double TimesFactor, double D)
        {
            // Example: D = 10 gives 10/π = 3.183, and TimesFactor 2 gives 6.366. D = 0 returns 0.
            var result = TimesFactor * (D / Math.PI);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, result);
            }
            return result;
        }

        public static double Calc(double D)
        {
            var result = D / Math.PI;
            if (IsLogginActive())
            {
                // Passing 1 keeps the result equal to Calc(1, D). MustApplyTimesFactor decides
                // which log form is written.
                WriteToLog(1, D, result);
            }
            return result;
        }

      
    }
}
