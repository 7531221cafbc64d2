/*
 * Computes a characteristic pry-out shear resistance as the product of the factor k_3 and the
 * resistance N_Rkc, with an optional leading TimesFactor. The two Calc overloads differ only in
 * that multiplier, and the shorter one logs as if TimesFactor were 1.0. Each result is fixed
 * before it is logged, and logging runs only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearPryOutCharacteristicResistance : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor, double k_3, double N_Rkc, double Result
			)
		{
			// Logged at EQuationPriority.High, while the edge-factor equations in this set use
			// OnlyForSolution.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RkcP), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.N_Rkc), k_3.ToSmartString(), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
"",
					EQuationPriority.High);
			else
				AddEquationToLog(
					"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.V_RkcP), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.k_3), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.N_Rkc), k_3.ToSmartString(), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
"",
					EQuationPriority.High);
		}
		public static double Calc(
			double TimesFactor, double k_3, double N_Rkc
			)
		{
			// Example: k_3 of 2.0 and N_Rkc of 30 kN give 60 kN, and a TimesFactor of 0.5 would
			// make it 30 kN. N_Rkc and the result carry force units; k_3 is dimensionless.
			double mathRes = (TimesFactor * (k_3 * N_Rkc));
			if(IsLogginActive())
				WriteToLog(
					TimesFactor, k_3, N_Rkc, mathRes);
			return mathRes;
		}
		public static double Calc(
			double k_3, double N_Rkc
			)
		{
			double mathRes = (k_3 * N_Rkc);
			if(IsLogginActive())
				WriteToLog(
					1.0, k_3, N_Rkc, mathRes);
			return mathRes;
		}
    }
}
