/*
 * Resolves a force N into its component N·costheta, optionally scaled, and logs the calculation
 * when logging is active. The Calc overloads share one private WriteToLog that selects the factor
 * or the plain template. costheta is supplied already as a cosine, so no angle conversion happens
 * here.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnConnectorHc : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // N and the result are formatted as loads, while costheta is printed without a
                // unit. The number 4 is passed where the other equations pass a reference string.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Hc.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_N.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_costheta.Nomenclature.id)
,N.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,costheta.ToSmartString()
,Result.ToSmartString(DataType.LOADS, "{2}[", "]{2}")}, 4, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Hc.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_N.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_costheta.Nomenclature.id)
,N.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,costheta.ToSmartString()
,Result.ToSmartString(DataType.LOADS, "{2}[", "]{2}")}, 4, EQuationPriority.High);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // Example: N 100 and costheta 0.8 give 80, or 120 with a factor of 1.5. A negative
            // costheta yields a negative component with no check.
            double Result = TimesFactor * (N * costheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, costheta, Result);
            }
            return Result;
        }

        public static double Calc(double N, double costheta)
        {
            double Result = N * costheta;
            if (IsLogginActive())
            {
                WriteToLog(1.0, N, costheta, Result);
            }
            return Result;
        }
    }
}
