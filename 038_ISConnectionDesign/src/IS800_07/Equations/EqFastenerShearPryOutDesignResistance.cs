/*
 * Turns a characteristic pry-out resistance into a design resistance by dividing by the partial
 * factor gamma_Mc, optionally scaled by TimesFactor. The two Calc overloads share one log writer,
 * and the shorter overload passes 1.0 as the factor. Logging happens after the value is fixed, and
 * only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearPryOutDesignResistance : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor, double V_Rkcp, double gamma_Mc, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RdcP), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RkcP), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_Mc), V_Rkcp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
"",
					EQuationPriority.High);
			else
				AddEquationToLog(
					"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RdcP), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RkcP), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_Mc), V_Rkcp.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
"",
					EQuationPriority.High);
		}
		public static double Calc(
			double TimesFactor, double V_Rkcp, double gamma_Mc
			)
		{
			// Example: 60 kN with a gamma_Mc of 1.5 gives 40 kN. A gamma_Mc of zero yields an
			// infinite or NaN result under IEEE division rather than an exception.
			double mathRes = (TimesFactor * (V_Rkcp / gamma_Mc));
			if(IsLogginActive())
				WriteToLog(
					TimesFactor, V_Rkcp, gamma_Mc, mathRes);
			return mathRes;
		}
		public static double Calc(
			double V_Rkcp, double gamma_Mc
			)
		{
			double mathRes = (V_Rkcp / gamma_Mc);
			if(IsLogginActive())
				WriteToLog(
					1.0, V_Rkcp, gamma_Mc, mathRes);
			return mathRes;
		}
    }
}
