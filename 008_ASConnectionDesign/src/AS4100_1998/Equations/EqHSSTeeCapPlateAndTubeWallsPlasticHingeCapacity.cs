/*
 * Computes a hinge capacity as a strength factor phi times the sum of a plate term, a tube bending
 * term and a tube wall term, times an optional further factor, and logs the full substitution when
 * logging is active. The inputs M_pe, m_pt, x_hs, lambda_hs and f_lambda carry the same variable
 * labels as the results logged by the other equation classes in this folder. Calc evaluates the
 * expression once and uses that result both as the return value and in the log entry; the shorter
 * Calc overload fixes the factor at 1.
 */
#region Using Directives


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeCapacity : EqEquation
	{
		/// <summary>
		/// Receives every input plus the result so that the log can show the formula with names,
		/// then with numbers, then the result. It does no calculation of its own.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Template indices 6 to 20 are filled with display names and indices 21 onward
				// with formatted values, in the same order as the array. Adding or removing a
				// parameter therefore means shifting the placeholders and the array entries
				// together. m_pt and the result are formatted as MOMENT_T, while M_pe uses MOMENT.
				AddEquationToLog("{6} = {7} * ({8}*(2*{9}/{10} + 2*{11}*{12}/{10}*(1 + 2*{13}/{14}) + 2*{15}*({16}*{17})*({18}*{14} + {19} + {10}*{20}))) = {7} * ({21}*(2*{22}/{23} + 2*{24}*{25}/{23}*(1 + 2*{26}/{27}) + 2*{28}*({29}*{30})*({31}*{27} + {32} + {23}*{33}))) = {5}{34}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.M_hs_HingeCapacity), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.phi), Nomenclature.DisplayName(Variables.M_pe_PlateHingeCapacity), Nomenclature.DisplayName(Variables.z_hs_PlasticSectionModulus), 
						Nomenclature.DisplayName(Variables.m_pt_PlasticMomentCapacityOfTube), Nomenclature.DisplayName(Variables.d_TubeDiameter), Nomenclature.DisplayName(Variables.y_hs_OutToOutDistanceOfHingeRegion), Nomenclature.DisplayName(Variables.x_hs_RotationDepth), 
						Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.phi_m_MaterialStrengthReductionFactor), Nomenclature.DisplayName(Variables.f_y_YieldStress), Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness), Nomenclature.DisplayName(Variables.w_e_EffectiveWidth), 
						Nomenclature.DisplayName(Variables.f_lambda_FunctionOflambda_hs), DoubleExtension.ToSmartString(phi, DataType.PFACTOR), DoubleExtension.ToSmartString(M_pe, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString(z_hs, DataType.LENGTH3, "{2}[", "]{2}"), 
						DoubleExtension.ToSmartString(m_pt, DataType.MOMENT_T, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(y_hs, DataType.LENGTH3, "{2}[", "]{2}"), 
						DoubleExtension.ToSmartString(x_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_m, DataType.PFACTOR), 
						DoubleExtension.ToSmartString(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(lambda_hs, DataType.PFACTOR), DoubleExtension.ToSmartString(w_e, DataType.LENGTH3, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(f_lambda, DataType.PFACTOR), DoubleExtension.ToSmartString(Result, DataType.MOMENT_T, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				// Same layout without the factor, so every index after 6 is one lower than in the
				// branch above.
				AddEquationToLog("{6} = {7}*(2*{8}/{9} + 2*{10}*{11}/{9}*(1 + 2*{12}/{13}) + 2*{14}*({15}*{16})*({17}*{13} + {18} + {9}*{19})) = {20}*(2*{21}/{22} + 2*{23}*{24}/{22}*(1 + 2*{25}/{26}) + 2*{27}*({28}*{29})*({30}*{26} + {31} + {22}*{32})) = {5}{33}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.M_hs_HingeCapacity),
						Nomenclature.DisplayName(Variables.phi), Nomenclature.DisplayName(Variables.M_pe_PlateHingeCapacity), Nomenclature.DisplayName(Variables.z_hs_PlasticSectionModulus),
						Nomenclature.DisplayName(Variables.m_pt_PlasticMomentCapacityOfTube), Nomenclature.DisplayName(Variables.d_TubeDiameter), Nomenclature.DisplayName(Variables.y_hs_OutToOutDistanceOfHingeRegion), Nomenclature.DisplayName(Variables.x_hs_RotationDepth),
						Nomenclature.DisplayName(Variables.t_TubeThickness), Nomenclature.DisplayName(Variables.phi_m_MaterialStrengthReductionFactor), Nomenclature.DisplayName(Variables.f_y_YieldStress), Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness), Nomenclature.DisplayName(Variables.w_e_EffectiveWidth),
						Nomenclature.DisplayName(Variables.f_lambda_FunctionOflambda_hs), DoubleExtension.ToSmartString(phi, DataType.PFACTOR), DoubleExtension.ToSmartString(M_pe, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString(z_hs, DataType.LENGTH3, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(m_pt, DataType.MOMENT_T, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(y_hs, DataType.LENGTH3, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(x_hs, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_m, DataType.PFACTOR),
						DoubleExtension.ToSmartString(f_y, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(lambda_hs, DataType.PFACTOR), DoubleExtension.ToSmartString(w_e, DataType.LENGTH3, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(f_lambda, DataType.PFACTOR), DoubleExtension.ToSmartString(Result, DataType.MOMENT_T, "{2}[", "]{2}")},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda)
		{
			double Result;

			// Precedence matters here: 2*m_pt*d/z_hs*(1 + 2*y_hs/x_hs) evaluates left to right as
			// ((2*m_pt*d)/z_hs) times the bracket. phi_m scales only f_y in the third term, while
			// phi scales the whole sum. Because z_hs and x_hs are divisors, a zero in either gives
			// an infinite or NaN result under double arithmetic rather than an exception.
			Result = TimesFactor * (phi*(2*M_pe/z_hs + 2*m_pt*d/z_hs*(1 + 2*y_hs/x_hs) + 2*t*(phi_m*f_y)*(lambda_hs*x_hs + w_e + z_hs*f_lambda)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, M_pe, z_hs, m_pt, d, y_hs, x_hs, t, phi_m, f_y, lambda_hs, w_e, f_lambda, Result);
			}
			return Result;
		}

		public static double Calc(double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda)
		{
			return Calc(1, phi, M_pe, z_hs, m_pt, d, y_hs, x_hs, t, phi_m, f_y, lambda_hs, w_e, f_lambda);
		}
	}
}
