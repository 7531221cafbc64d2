/*
 * Computes an effective width as twice L_fastener, optionally scaled by a factor, and logs the
 * formula when logging is active. Both Calc overloads evaluate first and then pass the input and
 * result to WriteToLog, whose template is chosen by MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnWeldEffectiveWidth : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double L_fastener, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The input is labelled with the MEP_dbolt display name and the result with
                // MEP_b_eff. The entry is logged at Medium priority, not High.
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_b_eff.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_dbolt.Nomenclature.id)
,L_fastener.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "AISC DG1 p. 35", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_b_eff.Nomenclature.id)
,NomenclatureBasePlate.DisplayName( NomenclatureBasePlate.MEP_dbolt.Nomenclature.id)
,L_fastener.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "AISC DG1 p. 35", EQuationPriority.Medium);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double L_fastener)
        {
            // Example: L_fastener 20 gives 40, or 60 with a factor of 1.5. Zero or negative input
            // passes through unchecked.
            double Result = TimesFactor * (2 * L_fastener);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_fastener, Result);
            }
            return Result;
        }

        public static double Calc(double L_fastener)
        {
            double Result = 2 * L_fastener;
            if (IsLogginActive())
            {
                WriteToLog(1.0, L_fastener, Result);
            }
            return Result;
        }
    }
}
