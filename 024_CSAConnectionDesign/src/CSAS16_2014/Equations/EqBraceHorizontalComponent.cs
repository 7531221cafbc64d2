/*
 * Computes a brace force's horizontal component as N times a supplied cosine, optionally scaled,
 * and logs it with NomenclatureBracingLoads symbols at low priority. The caller passes the cosine
 * itself, not an angle. Calc multiplies first and calls WriteToLog only while logging is active.
 * Both templates pass the number 2 where the other equations pass a reference text.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBraceHorizontalComponent : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N,double costheta,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // N and the result are formatted as forces, and the cosine as a bare number.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.NL),
                        TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.N), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.costheta),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    2, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.NL),
                        NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.N), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.costheta),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    2, EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double N, double costheta) 
        { 
            // Example: N = 500 and costheta = 0.6 give 300. A negative cosine flips the sign of
            // the component.
            var Result = TimesFactor * (N * costheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, costheta, Result);
            }
            return Result;
        }

        /// <summary>
        /// A factor of 1 returns N times the cosine unchanged.
        /// </summary>
        public static double Calc(double N, double costheta) { return Calc(1, N, costheta); }  
    }
}
