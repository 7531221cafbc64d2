/*
 * Computes block shear rupture strength as PhiOmega times the smaller of two sums, optionally
 * scaled by a TimesFactor, and returns it. Both Calc overloads compute the value first and then,
 * only if logging is active, hand all inputs and the result to WriteToLog. WriteToLog records the
 * formula with symbol names and then with the numeric values, under the label "Eq. J4-5".
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;


namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqBlockShearRuptureInside : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt, double F_y, double A_gv, double Result)
		{
			// Chooses between two log templates. The first shows the TimesFactor as an extra
			// multiplier. The second omits it, so every placeholder index after {6} is one lower.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Placeholders {0} to {5} take the six fixed tokens in the array. {5} wraps the
				// final result on both sides.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*min(0.6*{9}*{10} + {11}*{9}*{12}, 0.6*{13}*{14} + {11}*{9}*{12})) = {7} * ({15}*min(0.6*{16}*{17} + {18}*{16}*{19}, 0.6*{20}*{21} + {18}*{16}*{19})) = {5}{22}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(586),
					TimesFactor.ToSmartString(DataType.Unitless),
					EquationNomenclatureAISC360.DisplayName(568),
					EquationNomenclatureAISC360.DisplayName(239),
					EquationNomenclatureAISC360.DisplayName(29),
					EquationNomenclatureAISC360.DisplayName(750),
					EquationNomenclatureAISC360.DisplayName(28),
					EquationNomenclatureAISC360.DisplayName(258),
					EquationNomenclatureAISC360.DisplayName(19),
					PhiOmega.ToSmartString(DataType.Unitless),
					F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					U_bs.ToSmartString(DataType.Unitless),
					A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "Eq. J4-5");
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*min(0.6*{8}*{9} + {10}*{8}*{11}, 0.6*{12}*{13} + {10}*{8}*{11}) = {14}*min(0.6*{15}*{16} + {17}*{15}*{18}, 0.6*{19}*{20} + {17}*{15}*{18}) = {5}{21}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(586),
					EquationNomenclatureAISC360.DisplayName(568),
					EquationNomenclatureAISC360.DisplayName(239),
					EquationNomenclatureAISC360.DisplayName(29),
					EquationNomenclatureAISC360.DisplayName(750),
					EquationNomenclatureAISC360.DisplayName(28),
					EquationNomenclatureAISC360.DisplayName(258),
					EquationNomenclatureAISC360.DisplayName(19),
					PhiOmega.ToSmartString(DataType.Unitless),
					F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					U_bs.ToSmartString(DataType.Unitless),
					A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "Eq. J4-5");
		}

		public static double Calc(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt, double F_y, double A_gv)
		{
			// Both sums share the tension term U_bs*F_u*A_nt, so the minimum picks between 0.6*F_u
			// on the net shear area and 0.6*F_y on the gross shear area. With F_u=58, A_nv=2,
			// U_bs=1, A_nt=1, F_y=36, A_gv=3 and PhiOmega=0.75, the sums are 127.6 and 122.8, so
			// the result is 0.75*122.8=92.1.
			double result = TimesFactor * (PhiOmega * MathEx.Min(new double[]
			{
				0.6 * F_u * A_nv + U_bs * F_u * A_nt,
				0.6 * F_y * A_gv + U_bs * F_u * A_nt
			}));
			// Logging runs after the computation so the finished result can be written into the
			// log text.
			bool flag = EqEquation.IsLogginActive();
			if (flag)
			{
				EqBlockShearRuptureInside.WriteToLog(TimesFactor, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv, result);
			}
			return result;
		}

		public static double Calc(double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt, double F_y, double A_gv)
		{
			double result = PhiOmega * MathEx.Min(new double[]
			{
				0.6 * F_u * A_nv + U_bs * F_u * A_nt,
				0.6 * F_y * A_gv + U_bs * F_u * A_nt
			});
			bool flag = EqEquation.IsLogginActive();
			if (flag)
			{
				// Passes 1.0 as the factor, which matches this overload's unscaled result.
				EqBlockShearRuptureInside.WriteToLog(1.0, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv, result);
			}
			return result;
		}
	}
}
