/*
 * Computes a T-stub tension resistance as twice the plastic moment M_pl1Rd divided by the distance
 * m, optionally multiplied by a factor. Both Calc overloads compute the value first and pass
 * inputs and result to WriteToLog only while logging is active, so logging never changes the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFTRdOfTstubNoPrying : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double M_pl1Rd, double m, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The six leading tokens fill {0} to {5} in both templates; the factor takes {7}
				// here, so each later name and value sits one index higher than in the unscaled
				// form below.
				EqEquation.AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.TRd),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_pl1Rd),
					NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.m),
					M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "[EC3-8] Table 6.2", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.TRd),
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.M_pl1Rd),
				NomenclatureMEP.DisplayName(NomenclatureMEP.DisplayNames.m),
				M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "[EC3-8] Table 6.2", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double M_pl1Rd, double m)
		{
			// Example: M_pl1Rd = 10, m = 0.05 and a factor of 0.5 give 0.5 * 400 = 200; m = 0
			// yields infinity or NaN rather than an exception.
			double result = TimesFactor * (2.0 * M_pl1Rd / m);
			if (EqEquation.IsLogginActive())
			{
				EqFTRdOfTstubNoPrying.WriteToLog(TimesFactor, M_pl1Rd, m, result);
			}
			return result;
		}

		public static double Calc(double M_pl1Rd, double m)
		{
			double result = 2.0 * M_pl1Rd / m;
			if (EqEquation.IsLogginActive())
			{
				// The fixed factor 1.0 matches the unscaled result computed above.
				EqFTRdOfTstubNoPrying.WriteToLog(1.0, M_pl1Rd, m, result);
			}
			return result;
		}
	}
}
