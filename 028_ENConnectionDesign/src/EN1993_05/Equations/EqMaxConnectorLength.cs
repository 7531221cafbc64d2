using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

/* ******************************************
HJ = hb - max(d_nt, k_sectiontop) - max(d_nb, k_sectionbottom)
****************************************** */

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Equation maximum connector length
	/// </summary>
	public class EqMaxConnectorLength : EqEquation
	{
		/*
		HJ = hb - max(d_nt, k_sectiontop) - max(d_nb, k_sectionbottom)
		*/

		/// <summary>
		/// Calculate maximum connector length under compression OR faraway the beam tension flange
		/// </summary>
		/// <param name="h_b" unittype="Length" />
		/// <param name="d_nt" unittype="Length" />
		/// <param name="k_sectiontop" unittype="Length" />
		/// <param name="d_nb" unittype="Length" />
		/// <param name="k_sectionbottom" unittype="Length" />
		/// <returns unittype="Length">CalcMaxConnectorLengthUnderCompression</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double TimesFactor, double h_b, double d_nt, double k_sectiontop, double d_nb, double k_sectionbottom)
		{
			// The larger clearance at each end governs, and both are subtracted from h_b. Example:
			// h_b=400, d_nt=30, k_sectiontop=25, d_nb=20, k_sectionbottom=25 gives 400 - 30 - 25 =
			// 345. The result is not clamped, so clearances larger than h_b give a negative
			// length.
			var Result=TimesFactor*(h_b - MathEx.Max(new double[] { d_nt, k_sectiontop }) - MathEx.Max(new double[] { d_nb, k_sectionbottom }));
			if (IsLogginActive()) WriteToLog(TimesFactor, h_b, d_nt, k_sectiontop, d_nb, k_sectionbottom,Result);
			return Result;
		}

		/// <summary>
		/// Calculate maximum connector length under compression OR faraway the beam tension flange
		/// </summary>
		/// <param name="h_b" unittype="Length" />
		/// <param name="d_nt" unittype="Length" />
		/// <param name="k_sectiontop" unittype="Length" />
		/// <param name="d_nb" unittype="Length" />
		/// <param name="k_sectionbottom" unittype="Length" />
		/// <returns unittype="Length">CalcMaxConnectorLengthUnderCompression</returns>
		/// <unittype cref="ConnectionDesignFramework.General.UnitTypes"/>		
		public static double Calc(double h_b, double d_nt, double k_sectiontop, double d_nb, double k_sectionbottom)
		{
			// This is the same as the scaled form with a factor of 1.0.
			var Result=h_b - MathEx.Max(new double[] { d_nt, k_sectiontop }) - MathEx.Max(new double[] { d_nb, k_sectionbottom });
			if (IsLogginActive()) WriteToLog(1.0, h_b, d_nt, k_sectiontop, d_nb, k_sectionbottom,Result);
			return Result;
		}


		/// <summary>
		/// This is logged at low priority with no source reference. Both templates list top and
		/// bottom clearances in the same order as the calculation.
		/// </summary>
		static void WriteToLog(double TimesFactor,double h_b,double d_nt,double k_sectiontop,double d_nb,double k_sectionbottom, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factor is at {7}, so symbols occupy {8}-{12} and values occupy {13}-{18}.
				// Any change to the argument order must be made in both templates.
				AddEquationToLog(@"{6} = {7} * ({8} - max({9}, {10}) - max({11}, {12})) = {7} * ({13} - max({14}, {15}) - max({16}, {17})) = {5}{18}{5}",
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
					Nomenclature.DisplayName(103),
					Nomenclature.DisplayName(281),
					Nomenclature.DisplayName(101),
					Nomenclature.DisplayName(282),
					h_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nt.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_sectiontop.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_sectionbottom.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"",
					EQuationPriority.Low);
				return;
			}

			AddEquationToLog(@"{6} = {7} - max({8}, {9}) - max({10}, {11}) = {12} - max({13}, {14}) - max({15}, {16}) = {5}{17}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(305),
					Nomenclature.DisplayName(224),
					Nomenclature.DisplayName(103),
					Nomenclature.DisplayName(281),
					Nomenclature.DisplayName(101),
					Nomenclature.DisplayName(282),
					h_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nt.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_sectiontop.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					d_nb.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					k_sectionbottom.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}") },
					"",
					EQuationPriority.Low);
		}
	}
}
