/*
 * Computes a moment as the smaller magnitude of two candidates, one from F_TlRd and z_Tr and one
 * from F_TrRd and z_Tl, both scaled by z and divided using e. Each Calc overload works out the
 * value first and then, only if logging is active, passes the inputs and result to WriteToLog.
 * WriteToLog records the symbolic formula, the substituted values and the result under F_Ed's
 * display name. The overload without TimesFactor passes 1.0, so both overloads go through the same
 * logging path.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLeftTensionAndRightTensionDesignMoment : EqEquation
	{
		/// <summary>
		/// Placeholder numbers index into the array, whose first six entries are fixed tokens, so
		/// names start at index 6. Inserting an entry shifts every later index, which is why the
		/// factor template runs one number higher than the plain one. In both templates the z name
		/// and the z value are each referenced twice.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double F_TlRd, double z, double z_Tr, double e, double F_TrRd, double z_Tl, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min(abs({8}*{9}/({10}/{11} + 1.0)), abs({12}*{9}/({13}/{11} - 1.0)))) = {7} * (min(abs({14}*{15}/({16}/{17} + 1.0)), abs({18}*{15}/({19}/{17} - 1.0)))) = {5}{20}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_Ed),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TlRd), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TrRd), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							F_TlRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
							z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							F_TrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
							z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
						"pt. 1-8 Table 6.7",
						EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = min(abs({7}*{8}/({9}/{10} + 1.0)), abs({11}*{8}/({12}/{10} - 1.0))) = min(abs({13}*{14}/({15}/{16} + 1.0)), abs({17}*{14}/({18}/{16} - 1.0))) = {5}{19}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_Ed),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TlRd),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tr),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.e),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_TrRd),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.z_Tl),
							F_TlRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
							z.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							z_Tr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							F_TrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
							z_Tl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
						"pt. 1-8 Table 6.7",
						EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double F_TlRd, double z, double z_Tr, double e, double F_TrRd, double z_Tl)
		{
			// Abs is needed because z_Tl/e - 1.0 is negative when z_Tl < e. Example: F_TlRd =
			// F_TrRd = 100, z = 500, z_Tr = 200, z_Tl = 300 and e = 1000 give 100*500/1.2 ≈ 41667
			// and |100*500/(-0.7)| ≈ 71429, so the minimum is 41667 before the factor. If z_Tl
			// equals e, the second divisor is zero, and double arithmetic then yields infinity or
			// NaN instead of throwing.
			double Result = TimesFactor * MathEx.Min(new double[] { Math.Abs(F_TlRd * z / (z_Tr / e + 1.0)), Math.Abs(F_TrRd * z / (z_Tl / e - 1.0)) });

			if (IsLogginActive())
				WriteToLog(TimesFactor, F_TlRd, z, z_Tr, e, F_TrRd, z_Tl, Result);

			return Result;
		}

		static public double Calc(double F_TlRd, double z, double z_Tr, double e, double F_TrRd, double z_Tl)
		{
			// Same formula as the factored overload, with the factor left out rather than
			// multiplied by 1.0.
			double Result = MathEx.Min(new double[] { Math.Abs(F_TlRd * z / (z_Tr / e + 1.0)), Math.Abs(F_TrRd * z / (z_Tl / e - 1.0)) });

			if (IsLogginActive())
				WriteToLog(1.0, F_TlRd, z, z_Tr, e, F_TrRd, z_Tl, Result);

			return Result;
		}
	}
}
