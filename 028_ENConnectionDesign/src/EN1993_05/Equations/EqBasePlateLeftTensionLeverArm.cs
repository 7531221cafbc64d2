/*
 * Computes z_Tl as half of h plus DistanceToBolts, optionally scaled by a factor, and logs the
 * working through WriteToLog when logging is active. The two-argument overload is the unscaled
 * case and passes 1.0 to the logger. Unlike the summed lever-arm equation above, this log entry
 * carries an empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftTensionLeverArm : EqEquation
	{
		/// <summary>
		/// Both templates hard-code the /2.0, so the printed formula matches Calc only while they
		/// are edited together with it.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double h, double DistanceToBolts, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.DistanceToBolts),
							h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							DistanceToBolts.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.DistanceToBolts),
							h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							DistanceToBolts.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double h, double DistanceToBolts)
		{
			// Example: h = 300 and DistanceToBolts = 50 give 150 + 50 = 200; with TimesFactor 1.1
			// the result is 220.
			double Result = TimesFactor * (h / 2.0 + DistanceToBolts);

			if (IsLogginActive())
				WriteToLog(TimesFactor, h, DistanceToBolts, Result);

			return Result;
		}

		static public double Calc(double h, double DistanceToBolts)
		{
			double Result = h / 2.0 + DistanceToBolts;

			if (IsLogginActive())
				WriteToLog(1.0, h, DistanceToBolts, Result);

			return Result;
		}
	}
}
