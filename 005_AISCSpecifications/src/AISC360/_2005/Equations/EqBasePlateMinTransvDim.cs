/*
 * Computes a minimum transverse plate dimension by adding a fixed six-inch allowance to b_c,
 * optionally scaled by a factor, and records the calculation in the equation log when logging is
 * active. Both Calc overloads compute the value first and only then pass the inputs and result to
 * WriteToLog, so the logged result is always the value returned. The inch allowance is built from
 * GlobalUnitSystem.Length.In, so it follows the active unit system rather than a raw number.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public  class EqBasePlateMinTransvDim : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks one of two templates, one that shows the factor and one that
        /// does not. Indices {0} to {5} are the six fixed markers; from {6} on, the array order
        /// must match the placeholder numbers, so inserting a symbol shifts every later index. The
        /// text writes the allowance as 2*3 [in], which equals the 6 added in Calc, and the
        /// reference string passed is "DG1 B.4.1".
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*3 {2}[in]{2}) = {7} * ({9} + 2*3 {2}[in]{2}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_p),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        b_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "DG1 B.4.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2*3 {2}[in]{2} = {8} + 2*3 {2}[in]{2} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        b_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "DG1 B.4.1", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_c)
        {
            // Example: b_c = 10 in with a factor of 1.1 gives 1.1 * (10 + 6) = 17.6 in. The factor
            // scales the six-inch allowance as well as b_c.
            double s_p = TimesFactor * (b_c + 6 * GlobalUnitSystem.Length.In);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, s_p);
            }

            return s_p;
        }
        public static double Calc(double b_c)
        {
            // Same sum without a factor; the log receives 1.0 so that the displayed factor agrees
            // with the one actually used.
            double s_p = b_c + 6 * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1.0d, b_c, s_p);
            }

            return s_p;
        }
        
    }
}
