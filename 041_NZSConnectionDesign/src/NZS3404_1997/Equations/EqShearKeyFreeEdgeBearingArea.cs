using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Bearing area in front of a shear key at a free edge, in mm^2. Example: b_e1 = b_e2 = 50, b_k
	/// = 200, d_k = 150, t_g = 50 and d_e = 100 give 300*200 - 200*100 = 40,000 mm^2.
	/// </summary>
	public class EqShearKeyFreeEdgeBearingArea : EqEquation
	{
		/// <summary>
		/// Placeholders 0 to 5 are the shared markup tokens, so named entries start at 6. The
		/// factored template puts TimesFactor at 7 and shifts every later index by one. Each array
		/// must follow its own template's order.
		/// </summary>
		static void WriteToLog(double TimesFactor, double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8} + {9} + {10})*({11} - {12} + {13}) - {10}*({11} - {12})) = {7} * (({14} + {15} + {16})*({17} - {18} + {19}) - {16}*({17} - {18})) = {5}{20}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(17), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureBasePlate.DisplayName(30), NomenclatureBasePlate.DisplayName(31), NomenclatureBasePlate.DisplayName(38),
						NomenclatureBasePlate.DisplayName(50), NomenclatureBasePlate.DisplayName(100), NomenclatureBasePlate.DisplayName(45),
						b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = ({7} + {8} + {9})*({10} - {11} + {12}) - {9}*({10} - {11}) = ({13} + {14} + {15})*({16} - {17} + {18}) - {15}*({16} - {17}) = {5}{19}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(17),
						NomenclatureBasePlate.DisplayName(30), NomenclatureBasePlate.DisplayName(31), NomenclatureBasePlate.DisplayName(38),
						NomenclatureBasePlate.DisplayName(50), NomenclatureBasePlate.DisplayName(100), NomenclatureBasePlate.DisplayName(45),
						b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
		}

		/// <summary>Shear Key Free Edge Bearing Area (mm^2)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="b_e1">Shear key edge distance 1 (mm)</param>
		/// <param name="b_e2">Shear key edge distance 2 (mm)</param>
		/// <param name="b_k">Shear Key weld length, 2 x b</param>
		/// <param name="d_k">Shear key overall depth (mm)</param>
		/// <param name="t_g">Composite Deck Thickness in shear key area (mm)</param>
		/// <param name="d_e">Shear key embedment depth (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e)
		{
			// This equals (b_e1 + b_e2)*(d_k - t_g + d_e) + b_k*d_e, so the key width counts only
			// over d_e. No check stops a negative area when t_g exceeds d_k + d_e.
			Double Result = TimesFactor * ((b_e1 + b_e2 + b_k) * (d_k - t_g + d_e) - b_k * (d_k - t_g));
			// Logging only reads the finished Result, so turning it off never changes the value
			// returned.
			if (IsLogginActive())
				WriteToLog(TimesFactor, b_e1, b_e2, b_k, d_k, t_g, d_e, Result);
			return Result;
		}
		/// <summary>Shear Key Free Edge Bearing Area (mm^2)</summary>
		/// <param name="b_e1">Shear key edge distance 1 (mm)</param>
		/// <param name="b_e2">Shear key edge distance 2 (mm)</param>
		/// <param name="b_k">Shear Key weld length, 2 x b</param>
		/// <param name="d_k">Shear key overall depth (mm)</param>
		/// <param name="t_g">Composite Deck Thickness in shear key area (mm)</param>
		/// <param name="d_e">Shear key embedment depth (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e)
		{
			// Same expression as the factored overload with a multiplier of 1; keep the two in
			// step.
			Double Result = (b_e1 + b_e2 + b_k) * (d_k - t_g + d_e) - b_k * (d_k - t_g);
			if (IsLogginActive())
				WriteToLog(1, b_e1, b_e2, b_k, d_k, t_g, d_e, Result);
			return Result;
		}

	}
}
