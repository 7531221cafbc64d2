using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

/* ******************************************
HJ >= hb - xe - max(d_nb, k_section)
****************************************** */

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Equation maximum connector length
	/// </summary>
	public class EqMaxConnectorLengthLocationTop : EqEquation
	{
		/*
		HJ >= hb - xe - max(d_nb, k_section)
		*/

		/// <summary>
		/// Calculate maximum connector length under compression OR faraway the beam tension flange
		/// </summary>
		/// <param name="h_b" unittype="Length" />
		/// <param name="e" unittype="Length" />
		/// <param name="d_nb" unittype="Length" />
		/// <param name="k_section" unittype="Length" />
		/// <returns unittype="Length">MaxConnectorLengthLocationTop</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double TimesFactor,double h_b,double e,double d_nb,double k_section)
		{
			// Only the bottom end takes the larger of two clearances, while the top is reduced by
			// the fixed offset e. Example: h_b=400, e=50, d_nb=20, k_section=25 gives 400 - 50 -
			// 25 = 325. A negative result is passed through as it is.
			var Result=TimesFactor*(h_b - e - MathEx.Max(new double[] { d_nb, k_section }));
			if (IsLogginActive()) WriteToLog(TimesFactor, h_b, e, d_nb, k_section,Result);
			return Result;
		}

		/// <summary>
		/// Calculate maximum connector length under compression OR faraway the beam tension flange
		/// </summary>
		/// <param name="h_b" unittype="Length" />
		/// <param name="e" unittype="Length" />
		/// <param name="d_nb" unittype="Length" />
		/// <param name="k_section" unittype="Length" />
		/// <returns unittype="Length">MaxConnectorLengthLocationTop</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double h_b,double e,double d_nb,double k_section)
		{
			// This is the unscaled variant. It logs with a factor of 1.0 so that no factor is
			// printed.
			var Result=h_b - e - MathEx.Max(new double[] { d_nb, k_section });
			if (IsLogginActive()) WriteToLog(1.0, h_b, e, d_nb, k_section,Result);
			return Result;
		}


		static void WriteToLog(double TimesFactor,double h_b,double e,double d_nb,double k_section, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The symbol order h_b, e, d_nb, k_section must match the value order that
				// follows.
				AddEquationToLog(@"{6} = {7} * ({8} - {9} - max({10}, {11})) = {7} * ({12} - {13} - max({14}, {15})) = {5}{16}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(305),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(224),
					Nomenclature.DisplayName(110),
					Nomenclature.DisplayName(101),
					Nomenclature.DisplayName(280),
					h_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					e.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_section.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"",
					EQuationPriority.Low);
				return;
			}

			AddEquationToLog(@"{6} = {7} - {8} - max({9}, {10}) = {11} - {12} - max({13}, {14}) = {5}{15}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(305),
					Nomenclature.DisplayName(224),
					Nomenclature.DisplayName(110),
					Nomenclature.DisplayName(101),
					Nomenclature.DisplayName(280),
					h_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					e.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_section.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"",
					EQuationPriority.Low);
		}
	}
}
