/*
 * Divides the force T_fastener by the width b_eff to get a force per unit length, optionally
 * scaled, and logs the calculation when logging is active. The log labels b_eff with the same
 * MEP_b_eff nomenclature entry that the effective-width equation uses for its result. Each Calc
 * overload computes first and then passes its inputs and result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnWeldMaximumLoad : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double T_fastener, double b_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as FORCE_PER_LENGTH, and the reference argument is an
                // empty string, unlike the other equations, which cite a source.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_lIGT.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_T_weld.Nomenclature.id)
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_b_eff.Nomenclature.id)
,T_fastener.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,b_eff.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_lIGT.Nomenclature.id)
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_T_weld.Nomenclature.id)
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_b_eff.Nomenclature.id)
,T_fastener.ToSmartString(DataType.LOADS, "{2}[", "]{2}")
,b_eff.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double T_fastener, double b_eff)
        {
            // Example: T_fastener 40000 and b_eff 40 give 1000, or 900 with a factor of 0.9. A
            // b_eff of zero yields infinity or NaN rather than an exception, because double
            // division does not throw.
            double Result = TimesFactor * (T_fastener / b_eff);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T_fastener, b_eff, Result);
            }
            return Result;
        }

        public static double Calc(double T_fastener, double b_eff)
        {
            double Result = T_fastener / b_eff;
            if (IsLogginActive())
            {
                WriteToLog(1.0, T_fastener, b_eff, Result);
            }
            return Result;
        }
    }
}
