/*
 * Computes a stiffener's distance to the plate edge as half the difference between the
 * centre-to-centre length b_i and a second length, and records the working in the calculation log
 * when logging is active. Condition returns the major-axis flag unchanged after logging it.
 * CalcTrue subtracts b_c and CalcFalse subtracts d_c, each with an overload that scales the result
 * by a times factor. Results are computed before any logging, and the private writers only format
 * the inputs and the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBasePlateYieldingAtBearingStiffenerDistToEdge : EqEquation
    {
        /// <summary>
        /// Logs the display name of the major-axis input, the flag passed in and the flag returned,
        /// all as text.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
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
        /// Formats the CalcTrue working. Entries 0 to 5 are fixed tokens and names start at 6; when
        /// the factor is shown it sits at 7 and moves every later index up by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_i, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerCenterToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntUB_BasePlateStiffenerDistance),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                // This template has no factor entry, so its value placeholders start one index
                // earlier than in the factored template above.
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerCenterToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntUB_BasePlateStiffenerDistance),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// Differs from WriteCalcTrueToLog only in showing the x_IntLB_ stiffener-distance name and
        /// taking d_c.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_i, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerCenterToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntLB_BasePlateStiffenerDistance),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerDistanceToEdge),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStiffenerCenterToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_IntLB_BasePlateStiffenerDistance),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// No test beyond copying the flag; it exists to put the branch outcome into the log.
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

        public static double CalcTrue(double b_i, double b_c)
        {
            // Example: b_i = 300, b_c = 200 gives (300 - 200) / 2 = 50. If b_c exceeds b_i the
            // distance comes out negative; nothing clamps it.
            double Result =  (b_i - b_c) / 2;

			if(IsLogginActive())
			{
                WriteCalcTrueToLog(1, b_i, b_c, Result);
			}

            return Result;
        }


        public static double CalcTrue(double TimesFactor, double b_i, double b_c)
        {
            // The factor multiplies the halved difference: TimesFactor = 1.2 with the numbers
            // above gives 60.
            double Result =  TimesFactor * (b_i - b_c) / 2;

			if(IsLogginActive())
			{
                WriteCalcTrueToLog(TimesFactor, b_i, b_c, Result);
			}

            return Result;
        }

        public static double CalcFalse(double b_i, double d_c)
        {
            // Same formula with d_c: b_i = 300, d_c = 260 gives 20.
            double Result = (b_i - d_c) / 2;

			if(IsLogginActive())
			{
                WriteCalcFalseToLog(1, b_i, d_c, Result);
			}

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_i, double d_c)
        {
            // Factored form: TimesFactor = 2 with the numbers above gives 40.
            double Result =  TimesFactor * (b_i - d_c) / 2;

			if(IsLogginActive())
			{
                WriteCalcFalseToLog(TimesFactor, b_i, d_c, Result);
			}

            return Result;
        }

    }
}
