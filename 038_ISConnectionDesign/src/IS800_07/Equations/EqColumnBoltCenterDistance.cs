/*
 * Computes a bolt centre distance as half of (w − t_wc − 1.6·r_c), with an optional multiplier,
 * and logs the substituted formula when logging is on. Each Calc overload evaluates first and then
 * passes every input and the result to WriteToLog, so the logged numbers match the returned value
 * exactly.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnBoltCenterDistance : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double w, double t_wc, double r_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The logged form writes 2*0.8 where Calc uses 1.6, so both must change together
                // if the coefficient changes.
                AddEquationToLog("{6} = {7} * (({8} - {9} - 2*0.8*{10})/2) = {7} * (({11} - {12} - 2*0.8*{13})/2) = {5}{14}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_e1.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_w.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_t_wc.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_r_c.Nomenclature.id)
,w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,r_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "[EC3-8] Figure 6.8", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8} - 2*0.8*{9})/2 = ({10} - {11} - 2*0.8*{12})/2 = {5}{13}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_e1.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_w.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_t_wc.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_r_c.Nomenclature.id)
,w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,r_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "[EC3-8] Figure 6.8", EQuationPriority.High);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double w, double t_wc, double r_c)
        {
            // Example: w 100, t_wc 10 and r_c 15 give (100 − 10 − 24)/2 = 33, or 66 with a factor
            // of 2. Nothing clamps the value, so a w below t_wc + 1.6·r_c yields a negative
            // distance.
            double Result = TimesFactor * ((w - t_wc - 1.6 * r_c) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, w, t_wc, r_c, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression without the multiplier; it logs through the shared routine with a factor
        /// of 1.0.
        /// </summary>
        public static double Calc(double w, double t_wc, double r_c)
        {
            double Result = (w - t_wc - 1.6 * r_c) / 2;
            if (IsLogginActive())
            {
                WriteToLog(1.0, w, t_wc, r_c, Result);
            }
            return Result;
        }
    }
}
