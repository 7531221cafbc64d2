/*
 * Computes a flexural-rupture strength as PhiOmega times F_u times the net plastic modulus Z_net,
 * divided by the distance e. The result is optionally scaled by a factor. When logging is active,
 * each substitution is logged. Both overloads compute before logging and share one writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqShearFlexuralRupture : EqEquation
	{
		/// <summary>
		/// Formats the result as a force, Z_net as a volume and e as a length. The factored
		/// template wraps the quotient in {7}; the plain one drops it, which shifts the later
		/// indices.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double Z_net, double e, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_ReducedValueMaxStrength),
					TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_PhiOmegaReductionFactor),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinUltimateTensileStretch),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_NetPlasticSectionModulus), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Distance),
					PhiOmega.ToSmartString(),  F_u.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"),
					Z_net.ToSmartString(DataType.Volume,"{2}[", "]{2}"),  e.ToSmartString(DataType.Length,"{2}[", "]{2}"), Result.ToSmartString(DataType.Force,"{2}[", "]{2}") },
				"p. 9-6");
			else
				AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_ReducedValueMaxStrength),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_PhiOmegaReductionFactor),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinUltimateTensileStretch),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_NetPlasticSectionModulus), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Distance),
					PhiOmega.ToSmartString(),  F_u.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"),
					Z_net.ToSmartString(DataType.Volume,"{2}[", "]{2}"),  e.ToSmartString(DataType.Length,"{2}[", "]{2}"), Result.ToSmartString(DataType.Force,"{2}[", "]{2}") },
				"p. 9-6");
		}

		/// <summary>
		/// The factor scales the whole quotient, so it acts as one more multiplier alongside
		/// PhiOmega.
		/// </summary>
		static public double Calc(double TimesFactor, double PhiOmega, double F_u, double Z_net, double e)
		{
			// Example: PhiOmega = 0.75, F_u = 58, Z_net = 5 and e = 3 give 0.75*58*5/3 = 72.5.
			// With double division, e = 0 returns infinity or NaN instead of throwing, and a
			// smaller e gives a larger result.
			var Result = TimesFactor * (PhiOmega * F_u * Z_net / e );
			if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_u, Z_net, e, Result);
			return Result;
		}
		/// <summary>
		/// Unfactored form, logged with a factor of 1.0.
		/// </summary>
		static public double Calc(double PhiOmega, double F_u, double Z_net, double e)
		{
			var Result = PhiOmega * F_u * Z_net / e;
			if (IsLogginActive()) WriteToLog(1.0, PhiOmega, F_u, Z_net, e, Result);
			return Result;
		}
	}
}
