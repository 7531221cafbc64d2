/*
 * Computes a plate bending moment from an average bearing stress and two lengths, as stress times
 * (span squared minus four times the edge distance squared) over eight, and records the working in
 * the calculation log when logging is active. Condition passes the major-axis flag straight
 * through after logging it. CalcTrue works on b_c and CalcFalse on d_c with the same formula, and
 * each has an overload that scales the result by a times factor. Every public method computes its
 * result first and only then hands inputs and result to a private writer, so logging never changes
 * the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Holds no state of its own; every member is static and calls IsLogginActive,
	/// MustApplyTimesFactor and AddEquationToLog unqualified from the EqEquation base.
	/// </summary>
	public class EqBasePlateYieldingAtBearingMomentBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// Logs the branch decision as the display name of the major-axis input, the input flag and
        /// the resulting flag, both flags converted to text.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            // The first six array entries are fixed tokens that the template places around
            // symbols, units and the exponent, so named symbols and values begin at index 6;
            // inserting an entry shifts every later placeholder number, and the template must
            // change with it.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateIsMajorAxis),
					IsMajorAxis.ToString(),
					Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);
        }

        /// <summary>
        /// Builds the CalcTrue log line in three stages: the symbolic formula, the same formula
        /// with numbers substituted, then the result. Stress, lengths and moment are formatted by
        /// type with their unit wrapped in the entry-2 token, while the factor has no unit.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double sigma_baver, double b_c, double a_2, double Result)
        {
            // When MustApplyTimesFactor allows it, the factor is shown in front of the bracketed
            // formula; otherwise it is left out of the line entirely. The unfactored overloads
            // pass 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntUB_BasePlateStiffenerDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    sigma_baver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor at index 7, every later placeholder is one lower than in the
                // factored template, so the two templates have to be edited together.
                AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntUB_BasePlateStiffenerDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    sigma_baver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// Same layout as WriteCalcTrueToLog, except that it shows the x_IntLB_ stiffener-distance
        /// name instead of the x_IntUB_ one and takes its value from d_c.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double sigma_baver, double d_c, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntLB_BasePlateStiffenerDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    sigma_baver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntLB_BasePlateStiffenerDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    sigma_baver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// Returns the major-axis flag unchanged and logs it when logging is active; no other test
        /// is made, so the outcome depends only on the caller's flag.
        /// </summary>
        public static bool Condition(bool IsMajorAxis)
        {
            bool Result = IsMajorAxis;

			if(IsLogginActive())
			{
                WriteConditionToLog(IsMajorAxis, Result);
			}
            return Result;
        }


        public static double CalcTrue(double sigma_baver, double b_c, double a_2)
        {
            // Example: sigma_baver = 2, b_c = 100, a_2 = 20 gives 2 * (10000 - 1600) / 8 = 2100.
            // If b_c is below 2 * a_2, the bracket and the moment go negative; no input is
            // checked.
            double Result = sigma_baver * (Math.Pow(b_c, 2) - 4 * Math.Pow(a_2, 2)) / 8;

            if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, sigma_baver, b_c, a_2, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double sigma_baver, double b_c, double a_2)
        {
            // The factor scales the whole moment: with TimesFactor = 1.5, the example above
            // becomes 3150.
            double Result = TimesFactor * sigma_baver * (Math.Pow(b_c, 2) - 4 * Math.Pow(a_2, 2)) / 8;

            if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, sigma_baver, b_c, a_2, Result);
            }

            return Result;
        }


        public static double CalcFalse(double sigma_baver, double d_c, double a_2)
        {
            // Same arithmetic as CalcTrue with d_c in place of b_c: sigma_baver = 2, d_c = 80, a_2
            // = 20 gives 2 * (6400 - 1600) / 8 = 1200.
            double Result = sigma_baver * (Math.Pow(d_c, 2) - 4 * Math.Pow(a_2, 2)) / 8; ;

            if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, sigma_baver, d_c, a_2, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double sigma_baver, double d_c, double a_2)
        {
            // Factored form: TimesFactor = 0.5 with the numbers above yields 600.
            double Result = TimesFactor * sigma_baver * (Math.Pow(d_c, 2) - 4 * Math.Pow(a_2, 2)) / 8; ;

            if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, sigma_baver, d_c, a_2, Result);
            }

            return Result;
        }

    }

}
