/*
 * Computes a combined stress value from an axial term N_gus/(2*L_w) and a moment term
 * 3*M_gus/L_w², optionally scaled by a factor. When logging is active, it also records the
 * equation with its symbols and substituted values. Both Calc overloads compute the result first
 * and only then call WriteToLog, so the returned value never depends on logging. The
 * three-argument overload passes 1 as the factor to the logger.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWeldGroupGussetStress_vz : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_gus, double L_w, double M_gus, double Result)
        {
            // There are two templates. The factor form puts the formatted factor at array index 7,
            // so every later placeholder is one higher than in the plain form. Any change to a
            // template must keep its indexes matched to its own array.
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * ({8}/(2*{9}) + 3*{10}/{9}{1}2{1}) = {7} * ({11}/(2*{12}) + 3*{13}/{12}{1}2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(354), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), NomenclatureMembers.DisplayName(213), NomenclatureMembers.DisplayName(167), NomenclatureMembers.DisplayName(193), DoubleExtension.ToSmartString(N_gus, DataType.Integer, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_gus, DataType.Momentum, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ForceOrStress, "{2}[", "]{2}") }, "ASI DG22 Sec. 4.11", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}/(2*{8}) + 3*{9}/{8}{1}2{1} = {10}/(2*{11}) + 3*{12}/{11}{1}2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureMembers.DisplayName(354), NomenclatureMembers.DisplayName(213), NomenclatureMembers.DisplayName(167), NomenclatureMembers.DisplayName(193), DoubleExtension.ToSmartString(N_gus, DataType.Integer, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_gus, DataType.Momentum, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ForceOrStress, "{2}[", "]{2}") }, "ASI DG22 Sec. 4.11", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N_gus, double L_w, double M_gus)
        {
            // Example: N_gus 100, L_w 10 and M_gus 50 give 100/20 + 3*50/100 = 5 + 1.5 = 6.5, and
            // a factor of 2 gives 13. An L_w of zero is not checked and yields an infinite or NaN
            // result in double arithmetic.
            double Result = TimesFactor * ((double) N_gus / (2 * L_w) + 3 * M_gus / System.Math.Pow(L_w, 2));
		    if(IsLogginActive())
				WriteToLog(TimesFactor, N_gus, L_w, M_gus, Result);
            return Result;
        }

        public static double Calc(double N_gus, double L_w, double M_gus)
        {
            double Result = (double) N_gus / (2 * L_w) + 3 * M_gus / System.Math.Pow(L_w, 2);
		    if(IsLogginActive())
				WriteToLog(1, N_gus, L_w, M_gus, Result);
            return Result;
        }
    }
}
