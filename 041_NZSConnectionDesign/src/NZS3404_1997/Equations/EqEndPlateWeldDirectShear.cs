/*
 * Computes a force (logged as Force) from phi, a stress f_uww and two distances t_ww and d_i,
 * optionally multiplied by TimesFactor. It logs the substituted expression using symbols from
 * NomenclatureMembers. Each Calc overload computes inline and then calls WriteToLog only when
 * IsLogginActive() holds.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEndPlateWeldDirectShear : EqEquation
	{
	    /// <summary>
	    /// The factor branch inserts TimesFactor at {7} and repeats it before the numeric half.
	    /// Entries from index 6 on must stay in the order the format strings reference them.
	    /// </summary>
	    private static void WriteToLog(double TimesFactor, double phi, double f_uww, double t_ww, double d_i, double Result)
	    {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
	            AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}/2{1}0.5{1}*2*{11}) = {7} * ({12}*0.6*{13}*{14}/2{1}0.5{1}*2*{15}) = {5}{16}{5}",
	                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	                                            NomenclatureMembers.DisplayName(277), DoubleExtension.ToSmartString(TimesFactor), NomenclatureMembers.DisplayName(232), NomenclatureMembers.DisplayName(108), NomenclatureMembers.DisplayName(323), NomenclatureMembers.DisplayName(67), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_uww, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_ww, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_i, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
	                             "SCNZ VIII.D.8", EQuationPriority.High);
	        }
	        else
	        {
	            AddEquationToLog("{6} = {7}*0.6*{8}*{9}/2{1}0.5{1}*2*{10} = {11}*0.6*{12}*{13}/2{1}0.5{1}*2*{14} = {5}{15}{5}",
	                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
	                                            NomenclatureMembers.DisplayName(277), NomenclatureMembers.DisplayName(232), NomenclatureMembers.DisplayName(108), NomenclatureMembers.DisplayName(323), NomenclatureMembers.DisplayName(67), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_uww, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_ww, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_i, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
	                             "SCNZ VIII.D.8", EQuationPriority.High);
	        }
	    }

	    public static double Calc(double TimesFactor, double phi, double f_uww, double t_ww, double d_i)
		{
			// The expression is evaluated left to right, so /√2 divides phi·0.6·f_uww·t_ww before
			// the ·2·d_i, giving a net of phi·0.6·f_uww·t_ww·√2·d_i. Example in N and mm: phi 0.8,
			// f_uww 480, t_ww 6 and d_i 300 give 1382.4/1.4142 ≈ 977.5, then ·2·300 ≈ 586,500 N.
			var Result = TimesFactor * (phi * 0.6 * f_uww * t_ww / Math.Pow(2, 0.5) * 2 * d_i);

			if (IsLogginActive())
				WriteToLog(TimesFactor, phi, f_uww, t_ww, d_i, Result);

			return Result;
		}

		public static double Calc(double phi, double f_uww, double t_ww, double d_i)
		{
			// Same product without the factor; it must stay identical to the expression above.
			var Result = phi * 0.6 * f_uww * t_ww / Math.Pow(2, 0.5) * 2 * d_i;

			if (IsLogginActive())
				WriteToLog(1, phi, f_uww, t_ww, d_i, Result);

			return Result;
		}
	}
}
