/*
 * Computes d_1 / sin θ1, with θ1 in degrees, optionally scaled by a times factor, and logs the
 * substituted equation when logging is active. The Calc overloads compute the value and then call
 * WriteToLog with the same inputs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOverlappingDside0 : EqEquation
	{


		#region Calc {Stateless}
		/// <summary>
		/// Both branches resolve the same three symbol names. The factor branch adds TimesFactor as
		/// {7}, which shifts every later placeholder up by one.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_1,double theta_1,double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var hdnD1 = Nomenclature.DisplayName(216);
				var hdnd_Chord = Nomenclature.DisplayName(44);
				var hdnTheta1 = Nomenclature.DisplayName(185);

				AddEquationToLog("{6} = {7} * ({8}/SinDeg({9})) = {7} * ({10}/SinDeg({11})) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					hdnD1,
					TimesFactor.ToSmartString(),
					hdnd_Chord,
					hdnTheta1,
					d_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					theta_1.ToSmartString(),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
			else
			{
				var hdnD1 = Nomenclature.DisplayName(216);
				var hdnd_Chord = Nomenclature.DisplayName(44);
				var hdnTheta1 = Nomenclature.DisplayName(185);

				AddEquationToLog("{6} = {7}/SinDeg({8}) = {9}/SinDeg({10}) = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					hdnD1,
					hdnd_Chord,
					hdnTheta1,
					d_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					theta_1.ToSmartString(),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
		}

		public static double Calc(double TimesFactor, double d_1,double theta_1)
		{
			// Example: d_1 = 100 and θ1 = 60 give 100/0.866 ≈ 115.5. As θ1 nears 90 the result
			// approaches d_1, and a zero sine gives infinity rather than an exception.
			double Result = TimesFactor * (d_1 / MathEx.SinDeg(theta_1));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, theta_1, Result);

            return Result;
		}

		public static double Calc(double d_1, double theta_1)
		{
			double Result = d_1 / MathEx.SinDeg(theta_1);

			if (IsLogginActive())
				WriteToLog(1, d_1, theta_1, Result);

			return Result;
		}

		#endregion
	}
}
