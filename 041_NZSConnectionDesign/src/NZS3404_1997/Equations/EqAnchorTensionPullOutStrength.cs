/*
 * Computes a pull-out design strength as phi times N_pn. The CalcTrue branch applies a further
 * 0.75 reduction, and either branch can take an optional TimesFactor multiplier. Condition only
 * echoes the seismic-reduction flag, and the CalcTrue and CalcFalse pairs give the values for its
 * true and false outcomes by name. Each public method does the arithmetic first and logs
 * afterwards, only while IsLogginActive is true, so the returned value never depends on logging.
 * The writers format N_pn and the result as forces and cite a different clause for each branch.
 */
using System;

using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorTensionPullOutStrength : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Logs the condition outcome beside the seismic flag's display name; unlike the
		/// cracking-factor equation, this writer passes no clause or priority argument.
		/// </summary>
		private static void WriteConditionToLog(bool SeismicReductionToRemainElastic, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureE.SeismicReductionToRemainElastic),
					SeismicReductionToRemainElastic.ToString(),
					Convert.ToString(Result)
				});
		}

		/// <summary>
		/// When MustApplyTimesFactor accepts the factor, the template shows TimesFactor outside the
		/// bracket. Otherwise the factor entry is absent and the later indices are one lower, so
		/// template and array have to be edited together.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double phi, double N_pn, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Npn),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_pn),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_pn, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.6.4"
				);
			else
				AddEquationToLog("{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Npn),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_pn),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_pn, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.6.4"
				);
		}

		/// <summary>
		/// Same layout as the true-branch writer but without the 0.75 constant.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double phi, double N_pn, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Npn),
						DoubleExtension.ToSmartString(TimesFactor),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_pn),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_pn, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.3"
				);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new string[] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi_Npn),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.Phi),
						NomenclatureAnchor.DisplayName(NomenclatureAnchor.NomenclatureN.N_pn),
						DoubleExtension.ToSmartString(phi),
						DoubleExtension.ToSmartString(N_pn, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					},
					"Cl. 17.5.7.3"
				);
		}

		public static bool Condition(bool SeismicReductionToRemainElastic)
		{
			bool Result = SeismicReductionToRemainElastic;

			if (IsLogginActive())
				WriteConditionToLog(SeismicReductionToRemainElastic, Result);

			return Result;
		}

		/// <summary>
		/// Example: phi 0.65 and N_pn 100 give 0.75 * 0.65 * 100 = 48.75, in whatever units N_pn is
		/// held.
		/// </summary>
		public static double CalcTrue(double phi, double N_pn)
		{
			double Result = 0.75 * phi * N_pn;

			if (IsLogginActive())
				WriteCalcTrueToLog(1, phi, N_pn, Result);

			return Result;
		}

		/// <summary>
		/// TimesFactor multiplies the whole product, so a factor of 0 returns zero for any finite
		/// phi and N_pn.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double phi, double N_pn)
		{
			double Result = TimesFactor * 0.75 * phi * N_pn;

			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, phi, N_pn, Result);

			return Result;
		}

		/// <summary>
		/// Without the 0.75 reduction, the same inputs of 0.65 and 100 give 65.
		/// </summary>
		public static double CalcFalse(double phi, double N_pn)
		{
			double Result = phi * N_pn;

			if (IsLogginActive())
				WriteCalcFalseToLog(1, phi, N_pn, Result);

			return Result;
		}

		/// <summary>
		/// The writer receives TimesFactor as given, while the overloads without a factor pass 1.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double phi, double N_pn)
		{
			double Result = TimesFactor * phi * N_pn;

			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, phi, N_pn, Result);

			return Result;
		}
	}
}
