/*
 * Computes a moment as the force H_cUFM times the eccentricity e_load, optionally multiplied by a
 * factor, and writes the derivation to the equation log when logging is active. Calc evaluates
 * first and passes its inputs and result to WriteToLog. WriteToLog formats the force as a load,
 * the eccentricity as a length and the result as a moment.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnConnectorMc : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double H_cUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Units differ per slot here: if the argument order changes, the DataType passed
                // to each ToSmartString must move with its value.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Mc.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Hc.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_eload.Nomenclature.id)
,H_cUFM.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,e_load.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.MOMENTS, "{2}[", "]{2}")}, 4, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Mc.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_Hc.Nomenclature.id)
,NomenclatureBracingLoads.DisplayName( NomenclatureBracingLoads.MEP_eload.Nomenclature.id)
,H_cUFM.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,e_load.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.MOMENTS, "{2}[", "]{2}")}, 4, EQuationPriority.High);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double H_cUFM, double e_load)
        {
            // Example: H_cUFM 80 and e_load 0.25 give 20, or 40 with a factor of 2. No unit
            // conversion is applied, so the inputs must already share one consistent unit system.
            double Result = TimesFactor * (H_cUFM * e_load);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_cUFM, e_load, Result);
            }
            return Result;
        }

        public static double Calc(double H_cUFM, double e_load)
        {
            double Result = H_cUFM * e_load;
            if (IsLogginActive())
            {
                WriteToLog(1.0, H_cUFM, e_load, Result);
            }
            return Result;
        }
    }
}
