/*
 * Computes a block shear capacity by forming two candidate strengths and taking the one MathEx.Min
 * returns, then multiplying it by phi and optionally by a factor. The first candidate is shear
 * rupture on the net shear area, 0.6 × f_u × A_nv. The second is shear yield on the gross shear
 * area, 0.6 × f_y × A_gv. The same tension term, f_u × A_nt × k_bs, is added to both. Each Calc
 * overload computes the result first, then logs the full substituted formula only when
 * IsLogginActive returns true.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqGeneralBlockShear : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// In the template, slots 9, 11 and 12 are reused for f_u, A_nt and k_bs, and
				// values 16, 18 and 19 are reused in the same way. The shared tension term
				// therefore appears identically in both Min arguments.
				AddEquationToLog(@"{6} = {7} * ({8}*Min(0.6*{9}*{10} + {9}*{11}*{12}, 0.6*{13}*{14} + {9}*{11}*{12})) = {7} * ({15}*Min(0.6*{16}*{17} + {16}*{18}*{19}, 0.6*{20}*{21} + {16}*{18}*{19})) = {5}{22}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMembers.DisplayName(250),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureMembers.DisplayName(232),
					NomenclatureMembers.DisplayName(102),
					NomenclatureMembers.DisplayName(31),
					NomenclatureMembers.DisplayName(30),
					NomenclatureMembers.DisplayName(142),
					NomenclatureMembers.DisplayName(111),
					NomenclatureMembers.DisplayName(25),
					phi.ToSmartString(DataType.cInt),
					f_u.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					A_nv.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
					A_nt.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
					k_bs.ToSmartString(DataType.cInt),
					f_y.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					A_gv.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
				}, "AISC 360 Cl. J4.3", EQuationPriority.High);
				return;
			}

			AddEquationToLog(@"{6} = {7}*Min(0.6*{8}*{9} + {8}*{10}*{11}, 0.6*{12}*{13} + {8}*{10}*{11}) = {14}*Min(0.6*{15}*{16} + {15}*{17}*{18}, 0.6*{19}*{20} + {15}*{17}*{18}) = {5}{21}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMembers.DisplayName(250),
				NomenclatureMembers.DisplayName(232),
				NomenclatureMembers.DisplayName(102),
				NomenclatureMembers.DisplayName(31),
				NomenclatureMembers.DisplayName(30),
				NomenclatureMembers.DisplayName(142),
				NomenclatureMembers.DisplayName(111),
				NomenclatureMembers.DisplayName(25),
				phi.ToSmartString(DataType.cInt),
				f_u.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				A_nv.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
				A_nt.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
				k_bs.ToSmartString(DataType.cInt),
				f_y.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				A_gv.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
			}, "AISC 360 Cl. J4.3", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv)
		{
			// Example: f_u 430, A_nv 1000, A_nt 500, k_bs 1, f_y 300 and A_gv 1500. The first
			// candidate is 258000 + 215000 = 473000 and the second is 270000 + 215000 = 485000.
			// The smaller value, 473000, times phi 0.75 gives 354750.
			var Result = TimesFactor * (phi * MathEx.Min(0.6 * f_u * A_nv + f_u * A_nt * k_bs, 0.6 * f_y * A_gv + f_u * A_nt * k_bs));

			if(IsLogginActive()) WriteToLog(TimesFactor, phi, f_u, A_nv, A_nt, k_bs, f_y, A_gv, Result);

			return Result;
		}

		public static double Calc(double phi, double f_u, double A_nv, double A_nt, double k_bs, double f_y, double A_gv)
		{
			// Because the tension term is common to both arguments, only the shear parts decide
			// which candidate is smaller.
			var Result = phi * MathEx.Min(0.6 * f_u * A_nv + f_u * A_nt * k_bs, 0.6 * f_y * A_gv + f_u * A_nt * k_bs);

			if(IsLogginActive()) WriteToLog(1, phi, f_u, A_nv, A_nt, k_bs, f_y, A_gv, Result);

			return Result;
		}
	}
}
