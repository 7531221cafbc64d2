/*
 * Computes a flexural rupture capacity as PhiOmega·F_u·Z_net, with an optional multiplying factor.
 * Each Calc overload computes the product itself. When logging is active, it hands the inputs and
 * result to WriteToLog, which records them as a moment at Low priority citing p. 9-6.
 * MustApplyTimesFactor decides whether the factored or the plain template is used.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralRuptureBracketPlate:EqEquation
    {
        static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double Z_net, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor)){
            // In this branch TimesFactor is index 7 and appears on both sides, so the value
            // entries start at 11 rather than at 10 as in the plain template.
            AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(576),
                TimesFactor.ToSmartString()  ,EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(239),  EquationNomenclatureAISC360.DisplayName(819),
                PhiOmega.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "p. 9-6" ,EQuationPriority.Low);
            }
            else{
             AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(576),
                EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(819),
                PhiOmega.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "p. 9-6" ,EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double Z_net)
        {
            // Example: PhiOmega = 0.75, F_u = 58, Z_net = 4 gives 0.75 × 58 × 4 = 174 before the
            // factor is applied. The product has no bounds check, so any sign or zero in the
            // inputs passes straight through.
            var ret = TimesFactor*(PhiOmega * F_u * Z_net);
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_u, Z_net, ret);
            return ret;
        }
        public static double Calc(double PhiOmega, double F_u, double Z_net)
        {
            var ret = PhiOmega * F_u * Z_net;
            // Passes 1 so the unscaled overload shares the same logging path.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_u, Z_net, ret);
            return ret;
        }
    }
}
