/*
 * Computes a shear as twice a probable moment divided by a length, plus a further shear,
 * optionally scaled by a factor. It logs the step as AISC 358 Eq. 5.8-9 at medium priority. Calc
 * returns the same value whether or not IsLogginActive() is true, because logging only records
 * inputs and result. The overload without a factor logs with 1, leaving the template choice to
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqSeismicVp : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_pr, double L_betweenrbs, double V_g, double Result)
        {
            // The result is formatted as a force, matching V_g, so 2*M_pr/L_betweenrbs is expected
            // to come out in force units.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (2*{8}/{9} + {10}) = {7} * (2*{11}/{12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vp), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mpr_max), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_betweenrbs), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vg), M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_betweenrbs.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-9", EQuationPriority.Medium); }
            else
            { AddEquationToLog("{6} = 2*{7}/{8} + {9} = 2*{10}/{11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mpr_max), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_betweenrbs), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vg), M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_betweenrbs.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC 358 Eq. 5.8-9", EQuationPriority.Medium); }
        }
        public static double Calc(double TimesFactor, double M_pr, double L_betweenrbs, double V_g)
        {
            // Example: M_pr = 1000, L_betweenrbs = 200 and V_g = 5 give 2*1000/200 + 5 = 15.
            // L_betweenrbs is not checked. Zero makes the double division give infinity, or NaN
            // when M_pr is also zero, rather than throwing, and that value is returned and logged.
            double Result = TimesFactor * (2.0 * M_pr / L_betweenrbs + V_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pr, L_betweenrbs, V_g, Result);
            }
            return Result;
        }
        public static double Calc(double M_pr, double L_betweenrbs, double V_g)
        {
            double Result = 2.0 * M_pr / L_betweenrbs + V_g;
            if (IsLogginActive())
            {
                WriteToLog(1, M_pr, L_betweenrbs, V_g, Result);
            }
            return Result;
        }
    }
}
