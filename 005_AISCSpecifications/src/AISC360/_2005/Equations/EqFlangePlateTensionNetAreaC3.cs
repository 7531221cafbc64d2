/*
 * Computes a net plate area by subtracting (n_c − 0.5) hole areas, each L_h long and t_p thick,
 * from A_gt, with an optional scaling factor. When logging is active, the worked equation is
 * recorded in the shared equation log. Each Calc overload does its own arithmetic and then passes
 * its inputs and result to WriteToLog. WriteToLog uses MustApplyTimesFactor to choose a template
 * that shows the factor or one that leaves it out.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlangePlateTensionNetAreaC3:EqEquation
    {
        static void WriteToLog(double TimesFactor, double A_gt, double n_c, double L_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0–5 of the format point at the six fixed style tokens at the head of the
                // array. TimesFactor sits at index 7 and is reused on the symbolic and numeric
                // sides, so every later index here is one higher than in the plain template.
                // Reordering the array means renumbering every placeholder after the change.
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~" , "~symbol~", "~*I~", "~*B~",
                      EquationNomenclatureAISC360.DisplayName(28), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(18), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(384), EquationNomenclatureAISC360.DisplayName(726), A_gt.ToSmartString(DataType.Area,"{2}[","]{2}"), n_c.ToSmartString(),
                      L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(18), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(384), EquationNomenclatureAISC360.DisplayName(726), A_gt.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_c.ToSmartString(),
                      L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. J4-3");
            }
        }

        public static double Calc(double TimesFactor, double A_gt, double n_c, double L_h, double t_p)
        {
            // Example: A_gt = 10, n_c = 2, L_h = 0.875, t_p = 0.5 deducts 1.5 × 0.875 × 0.5 =
            // 0.65625, which gives 9.34375 before the factor is applied.
            var ret = TimesFactor*(A_gt - (n_c - 0.5) * L_h * t_p);
            if(IsLogginActive())WriteToLog(TimesFactor,A_gt,n_c,L_h,t_p,ret);
            return ret;
        }
        public static double Calc(double A_gt, double n_c, double L_h, double t_p)
        {
            var ret = A_gt - (n_c - 0.5) * L_h * t_p;
            // Passes 1 so one log routine serves both overloads; MustApplyTimesFactor decides
            // which template that value selects.
            if (IsLogginActive()) WriteToLog(1, A_gt, n_c, L_h, t_p, ret);
            return ret;
        }
    }
}
