/*
 * Returns the fixed plate yield slenderness limit of 16, optionally multiplied by a factor, and
 * logs it under the lambda_ey symbol. Each Calc sets the value first and calls WriteToLog only
 * when IsLogginActive is true. The overload without a factor logs with 1.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberCompressivePlateYieldSlendernessLimit: EqEquation
    {
        /// <summary>
        /// The factored template shows the factor times 16, followed by the computed result. The
        /// other template prints the constant 16.0 rather than Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                                 "{6} = {7} * (16.0) = {7} * (16.0) = {5}{8}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_ey),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                                 "{6} = 16.0",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_ey)},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor)
        {
            // For example, a TimesFactor of 2 returns 32 and 0.5 returns 8. The value is
            // dimensionless, so no unit conversion is applied.
            double Result = TimesFactor * 16;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            // Passes 1 as the factor so that MustApplyTimesFactor has a value to test when the
            // logger chooses a template.
            double Result = 16;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
