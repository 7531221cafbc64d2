/*
 * Five equation classes derive from EqEquation, and each turns a few connection dimensions into
 * one number. Each class offers two static Calc overloads: one multiplies the raw expression by
 * TimesFactor, and the other passes 1.0 to the log in place of a factor. Calc computes the value
 * first and then, only when IsLogginActive returns true, hands the inputs and that same result to
 * a private WriteToLog. WriteToLog fills an AddEquationToLog template in which slots {0} to {5}
 * are fixed marker tokens and later slots hold display names followed by formatted values. The
 * classes keep no fields of their own.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Computes n_con * (a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h) * t_p. For example, n_con=2,
	/// a_e1=35, n_p=3, s_p=70, d_h=22 and t_p=10 give 35 + 140 - 55 = 120, then 120*10*2 = 2400.
	/// </summary>
	public class EqClawAngleGussetTotalBlockShearAnv : EqEquation
	{

		#region static

		/// <summary>
		/// Picks one of two templates. The factor template prints {7}, the factor string, in both
		/// the symbolic and the numeric half, so the two halves read alike. The plain template
		/// drops that slot, so each later index moves down by one. The result uses
		/// DataType.TextStandard, while inputs use TextInclusive or TextDefault.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
		{
			// MustApplyTimesFactor decides only whether the factor is printed. The value passed in
			// was already computed by Calc.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})*{13}) = {7} * ({14}*({15} + ({16} - 1)*{17} - ({16} - 0.5)*{18})*{19}) = {5}{20}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMembers.DisplayName(31),
					TimesFactor.ToSmartString(DataType.TextDefault),
					NomenclatureMembers.DisplayName(424),
					NomenclatureMembers.DisplayName(7),
					NomenclatureMembers.DisplayName(219),
					NomenclatureMembers.DisplayName(296),
					NomenclatureMembers.DisplayName(66),
					NomenclatureMembers.DisplayName(314),
					n_con.ToSmartString(DataType.TextDefault),
					a_e1.ToSmartString(DataType.TextInclusive),
					n_p.ToSmartString(DataType.TextDefault),
					s_p.ToSmartString(DataType.TextInclusive),
					d_h.ToSmartString(DataType.TextInclusive),
					t_p.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12} = {13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})*{18} = {5}{19}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMembers.DisplayName(31),
					NomenclatureMembers.DisplayName(424),
					NomenclatureMembers.DisplayName(7),
					NomenclatureMembers.DisplayName(219),
					NomenclatureMembers.DisplayName(296),
					NomenclatureMembers.DisplayName(66),
					NomenclatureMembers.DisplayName(314),
					n_con.ToSmartString(DataType.TextDefault),
					a_e1.ToSmartString(DataType.TextInclusive),
					n_p.ToSmartString(DataType.TextDefault),
					s_p.ToSmartString(DataType.TextInclusive),
					d_h.ToSmartString(DataType.TextInclusive),
					t_p.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "", EQuationPriority.Medium);
		}

		/// <summary>
		/// The factor multiplies the whole bracketed product, so TimesFactor=0.9 with the inputs in
		/// the class example returns 0.9*2400 = 2160.
		/// </summary>
		public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			// With n_p=1 the pitch term drops out and half a hole is still deducted: a_e1 -
			// 0.5*d_h. Nothing clamps the bracket, so large d_h against small a_e1 and s_p gives
			// zero or a negative result.
			double result = TimesFactor * (n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

			// Logging runs after the value is fixed, so the log prints exactly what is returned,
			// and turning logging off never changes the result.
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, d_h, t_p, result);

			return result;
		}

		/// <summary>
		/// Same expression with no multiplier. It passes 1.0 so the shared WriteToLog chooses the
		/// template through the same MustApplyTimesFactor check.
		/// </summary>
		public static double Calc(double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			double result = n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1.0, n_con, a_e1, n_p, s_p, d_h, t_p, result);

			return result;
		}

		#endregion
	}



	/// <summary>
	/// Computes t_wc * (d_c + b_s). For example, t_wc=8, d_c=300 and b_s=100 give 8*400 = 3200. Its
	/// log entries carry a reference string and EQuationPriority.Low, unlike the Medium priority of
	/// the first class.
	/// </summary>
	public class EqColumnWebAreaWidthDoublerOfResistingShearForce : EqEquation
	{
		#region static

		/// <summary>
		/// Display names come from NomenclatureStiffeners, not NomenclatureMembers. The result is
		/// formatted with TextStandard, while the three inputs use TextInclusive.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_wc, double d_c, double b_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(10),
					TimesFactor.ToSmartString(DataType.TextDefault),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(44),
					NomenclatureStiffeners.DisplayName(23),
					t_wc.ToSmartString(DataType.TextInclusive),
					d_c.ToSmartString(DataType.TextInclusive),
					b_s.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "ASI DG11 p. 29", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(10),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(44),
					NomenclatureStiffeners.DisplayName(23),
					t_wc.ToSmartString(DataType.TextInclusive),
					d_c.ToSmartString(DataType.TextInclusive),
					b_s.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "ASI DG11 p. 29", EQuationPriority.Low);
		}

		/// <summary>
		/// Applies the factor after the sum is multiplied by t_wc, so the factor scales the whole
		/// area.
		/// </summary>
		public static double Calc(double TimesFactor, double t_wc, double d_c, double b_s)
		{
			double result = TimesFactor * (t_wc * (d_c + b_s));

			if (IsLogginActive())
				WriteToLog(TimesFactor, t_wc, d_c, b_s, result);

			return result;
		}

		/// <summary>
		/// The expression is unchanged. Passing 1.0 keeps both overloads on one logging path.
		/// </summary>
		public static double Calc(double t_wc, double d_c, double b_s)
		{
			double result = t_wc * (d_c + b_s);

			if (IsLogginActive())
				WriteToLog(1.0, t_wc, d_c, b_s, result);

			return result;
		}

		#endregion
	}



	/// <summary>
	/// Computes d_c + d_b. For example, 300 + 400 = 700, or 0.5*700 = 350 with TimesFactor 0.5.
	/// Here the result is logged with TextInclusive, the same format as the inputs.
	/// </summary>
	public class EqColumnWebDoublerLength : EqEquation
	{
		#region static

		/// <summary>
		/// The factor template again repeats {7} in both halves. The plain template has one less
		/// slot, so the values start at {9}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_c, double d_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(49),
					TimesFactor.ToSmartString(DataType.TextDefault),
					NomenclatureStiffeners.DisplayName(44),
					NomenclatureStiffeners.DisplayName(43),
					d_c.ToSmartString(DataType.TextInclusive),
					d_b.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(49),
					NomenclatureStiffeners.DisplayName(44),
					NomenclatureStiffeners.DisplayName(43),
					d_c.ToSmartString(DataType.TextInclusive),
					d_b.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
		}

		/// <summary>
		/// The factor multiplies the sum, not each term.
		/// </summary>
		public static double Calc(double TimesFactor, double d_c, double d_b)
		{
			double result = TimesFactor * (d_c + d_b);

			if (IsLogginActive())
				WriteToLog(TimesFactor, d_c, d_b, result);

			return result;
		}

		/// <summary>
		/// Unscaled sum, logged with 1.0 as its factor.
		/// </summary>
		public static double Calc(double d_c, double d_b)
		{
			double result = d_c + d_b;

			if (IsLogginActive())
				WriteToLog(1.0, d_c, d_b, result);

			return result;
		}

		#endregion
	}



	/// <summary>
	/// Computes half of d_c. For example, d_c=310 gives 155, and a factor of 2 gives 310. It logs
	/// under the same display name, index 49, as EqColumnWebDoublerLength.
	/// </summary>
	public class EqColumnWebDoublerMinimumShearFlangeLength : EqEquation
	{
		#region static

		/// <summary>
		/// Both templates hard-code 0.5 as literal text, so the printed constant stays the same if
		/// the computed one changes unless the template is edited too.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(49),
					TimesFactor.ToSmartString(DataType.TextDefault),
					NomenclatureStiffeners.DisplayName(44),
					d_c.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(49),
					NomenclatureStiffeners.DisplayName(44),
					d_c.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
		}

		/// <summary>
		/// The factor multiplies 0.5*d_c, so TimesFactor=2 returns d_c itself.
		/// </summary>
		public static double Calc(double TimesFactor, double d_c)
		{
			double result = TimesFactor * (0.5 * d_c);

			if (IsLogginActive())
				WriteToLog(TimesFactor, d_c, result);

			return result;
		}

		public static double Calc(double d_c)
		{
			double result = 0.5 * d_c;

			if (IsLogginActive())
				WriteToLog(1.0, d_c, result);

			return result;
		}

		#endregion
	}



	/// <summary>
	/// Returns t_wc unchanged, or t_wc times the factor. For example, t_wc=8 with TimesFactor 1.5
	/// gives 12.
	/// </summary>
	public class EqColumnWebDoublerThickness : EqEquation
	{
		#region static

		/// <summary>
		/// The factor template shows the name and value of t_wc inside brackets after the factor.
		/// The plain template prints the two names and the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_wc, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(159),
					TimesFactor.ToSmartString(DataType.TextDefault),
					NomenclatureStiffeners.DisplayName(157),
					t_wc.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(159),
					NomenclatureStiffeners.DisplayName(157),
					t_wc.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
		}

		/// <summary>
		/// The only arithmetic in this class is this multiplication.
		/// </summary>
		public static double Calc(double TimesFactor, double t_wc)
		{
			double result = TimesFactor * t_wc;

			if (IsLogginActive())
				WriteToLog(TimesFactor, t_wc, result);

			return result;
		}

		/// <summary>
		/// Returns the input as is. It still logs, passing 1.0 as the factor.
		/// </summary>
		public static double Calc(double t_wc)
		{
			double result = t_wc;

			if (IsLogginActive())
				WriteToLog(1.0, t_wc, result);

			return result;
		}

		#endregion
	}


}
