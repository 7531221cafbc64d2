/*
 * Tests whether the left edge distance c_1Left is under 1.5 times h_ef, and returns the value for
 * either case. CalcTrue passes c_1Left through, and CalcFalse returns 1.5*h_ef; both have
 * overloads that multiply by TimesFactor. Each public method works out its result before it logs,
 * and it logs only while IsLogginActive() is true. Choosing CalcTrue on a true Condition and
 * CalcFalse on a false one yields the smaller of c_1Left and 1.5*h_ef.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class determines the required single left edge distance.
    /// <para>
    /// The provisions of clause 9.3.2 of AS 4100 for maximum edge and spacing distances do not apply to connection
    /// elements in contact with a material that is not corrosion resistant and not hot-dip galvanized, in atmospheres
    /// that are described as severe (see Section 10.3 of DG7). Refer to Section 4.4 of the Guide to Design Criteria
    /// for Bolted and Riveted Joints, Second Edition by G. L. Kulak, J. W. Fisher, and J. H. A. Struik.
    /// </para>
    /// </summary>
    public class EqFastenerSingleLeftEdgeDistance: EqEquation
    {
        #region Write Calc to Log

        private static void WriteConditionToLog(double c_1Left, double h_ef, bool Result)
        {
            // Symbols come first and substituted values after. Array entries 0 to 5 fill
            // placeholders {0} to {5}, and entries from index 6 fill {6} onward.
            EqEquation.AddEquationToLog(
				"{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureAnchors.DisplayName(10), NomenclatureAnchors.DisplayName(20),
                c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToString() },
				"", EQuationPriority.Medium);
        }
        
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Left, double Result)
        {
            // Only EqEquation.MustApplyTimesFactor selects the layout, and the single-argument
            // CalcTrue hands in 1.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureAnchors.DisplayName(10), TimesFactor.ToSmartString(DataType.None),
					NomenclatureAnchors.DisplayName(10), c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG7 Sec 10.3", EQuationPriority.Medium);
            }
            else
            {
				EqEquation.AddEquationToLog(
					"{6} = {7} = {5}{9}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureAnchors.DisplayName(10), NomenclatureAnchors.DisplayName(10),
					c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG7 Sec 10.3", EQuationPriority.Medium);
            }
        }
        
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            // The fallback equation is written in terms of h_ef alone, since c_1Left plays no part
            // in it.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
				EqEquation.AddEquationToLog(
					"{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureAnchors.DisplayName(10), TimesFactor.ToSmartString(DataType.None),
					NomenclatureAnchors.DisplayName(20), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG7 Sec 10.3", EQuationPriority.Medium);
            }
            else
            {
				EqEquation.AddEquationToLog(
					"{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureAnchors.DisplayName(10), NomenclatureAnchors.DisplayName(20), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG7 Sec 10.3", EQuationPriority.Medium);
            }
        }
        #endregion

		public static bool Condition(double c_1Left, double h_ef)
		{
			// The comparison is strict against 1.5*h_ef less MathEx.ZERO. For h_ef = 80 the limit
			// is about 120, so c_1Left = 90 gives true and c_1Left = 150 gives false.
			var Result = c_1Left < (1.50 * h_ef) - MathEx.ZERO;
            // The log is written only after Result is set, so logging never alters the returned
            // value.
            if (IsLogginActive())
            {
                WriteConditionToLog(c_1Left, h_ef, Result);
            }

            return Result;
        }

		public static double CalcTrue(double c_1Left)
		{
			var Result = c_1Left;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, c_1Left, Result);
			}

			return Result;
        }

		public static double CalcTrue(double TimesFactor, double c_1Left)
		{
			// With c_1Left = 90 and TimesFactor = 3, this returns 270.
			var Result = TimesFactor * c_1Left;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_1Left, Result);
			}

			return Result;
        }
		
		public static double CalcFalse(double h_ef)
		{
			// The limit here omits the MathEx.ZERO margin used in Condition. With h_ef = 80 it
			// returns 120.
			var Result = 1.50 * h_ef;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_ef, Result);
            }

            return Result;
        }

		public static double CalcFalse(double TimesFactor, double h_ef)
		{
			// With TimesFactor = 3 and h_ef = 80, this returns 3 * 1.5 * 80 = 360.
			var Result = TimesFactor * 1.50 * h_ef;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }

            return Result;
        }
	}
}
