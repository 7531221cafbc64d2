/*
 * Computes z as the sum of z_Tl and z_Tr, optionally scaled by a factor. Both Calc overloads
 * compute first and log only when logging is active, and the two-argument overload logs with a
 * factor of 1.0. WriteToLog picks a template that either shows the factor as a multiplier around
 * the sum or shows the bare sum.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftTensionAndRightTensionLeverArm : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double z_Tl, double z_Tr, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Index 7 holds the formatted factor and is written twice, once in the symbolic
				// form and once in the numeric form.
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
							z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"pt. 1-8 Table 6.7",
						EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
							z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"pt. 1-8 Table 6.7",
						EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double z_Tl, double z_Tr)
		{
			// Example: z_Tl = 250, z_Tr = 250 and factor 1.0 give 500. There is no sign or range
			// check, so negative inputs pass straight through.
			double Result = TimesFactor * (z_Tl + z_Tr);

			if (IsLogginActive())
				WriteToLog(TimesFactor, z_Tl, z_Tr, Result);

			return Result;
		}

		static public double Calc(double z_Tl, double z_Tr)
		{
			double Result = z_Tl + z_Tr;

			if (IsLogginActive())
				WriteToLog(1.0, z_Tl, z_Tr, Result);

			return Result;
		}
	}
}
