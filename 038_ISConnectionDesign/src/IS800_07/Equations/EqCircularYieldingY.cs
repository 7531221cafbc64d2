/*
 * Computes a length equal to 2π times m_x, optionally scaled by a factor, and records the formula
 * with its symbols and substituted values when logging is active. Both Calc overloads compute the
 * result first. They then pass the inputs and result to the private WriteToLog, which picks one of
 * two templates depending on whether the factor should be shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqCircularYieldingY : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double m_x, double Result)
        {
            // The factor template inserts TimesFactor at {7}, so every later index is one higher
            // than in the else branch; the array order must stay in step with the placeholders.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*π*{8}) = {7} * (2.0*π*{9}) = {5}{10}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_Syield.Nomenclature.id)
,TimesFactor.ToSmartString()
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_renum.Nomenclature.id)
,m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "[EC3-8] Table 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*π*{7} = 2.0*π*{8} = {5}{9}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_Syield.Nomenclature.id)
,NomenclatureMEP.DisplayName( NomenclatureMEP.MEP_renum.Nomenclature.id)
,m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")}, "[EC3-8] Table 6.6", EQuationPriority.High);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double m_x)
        {
            // Example: TimesFactor 0.5 and m_x 10 give 0.5 * 62.83 ≈ 31.42.
            double Result = TimesFactor * (2 * Math.PI * m_x);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, m_x, Result);
            }
            return Result;
        }

        public static double Calc(double m_x)
        {
            double Result = 2 * Math.PI * m_x;
            if (IsLogginActive())
            {
                // Passes 1.0 so this overload reuses the same log routine; MustApplyTimesFactor
                // decides whether the factor appears in the entry.
                WriteToLog(1.0, m_x, Result);
            }
            return Result;
        }
    }
}
