/*
 * Works out a bolt-group factor, displayed under the ZV name, that is 1 for a single line of bolts
 * and otherwise 1/(1 + n_p*e*s_g2/I_bp). Condition reports which case applies, and the caller then
 * picks CalcTrue or CalcFalse from that answer; nothing in the class links the two calls. Each
 * public method computes its result first and, only when logging is active, hands the finished
 * value to a private writer that formats the equation for the log. The writers never recompute, so
 * the logged value is always the returned one. Overloads taking TimesFactor scale the result, and
 * the others pass 1 through the same writers.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBoltGroupZ_ev : EqEquation
    {
        // write Log member functions
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Indices 0 to 5 of the argument array are formatting tokens, so the real values start
            // at 6: {6} is the single-line label and {8} is the result, wrapped in {5} markers on
            // both sides.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
                                                     {
                                                         "~*s~", "~*S~", // bold, symbol
                                                         "~Unit1~", // first unit
                                                         "~symbol~", // point between number and unit
                                                         "~*I~", "~*B~", // italic, bold
                                                         NomenclatureMembers.DisplayName(NomenclatureMembers.Single_line_of_bolts),
                                                         IsSingleLineOfBolts.ToString(),
                                                         Convert.ToString(Result)
                                                     });
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // The no-factor overload of CalcTrue passes 1 here, and MustApplyTimesFactor decides
            // for that value which of the two layouts is written.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor and {8} the result, so the log reads ZV = factor * (1) =
                // result, with the result in bold.
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new[]
                                                                            {
                                                                                "~*s~", "~*S~", // bold, symbol
                                                                                "~Unit1~", // first unit
                                                                                "~symbol~", // point between number and unit
                                                                                "~*I~", "~*B~", // italic, bold
                                                                                NomenclatureMembers.DisplayName(NomenclatureMembers.ZV),
                                                                                TimesFactor.ToSmartString(DataType.Double),
                                                                                Result.ToSmartString(DataType.Double)
                                                                            }, "ASI DG3 Sec. 10.3.2" );
            }
            else
            {
                // This layout prints only the symbol and 1, and the Result argument is not shown
                // in it.
                AddEquationToLog("{6} = 1", new[]
                                            {
                                                "~*s~", "~*S~", // bold, symbol
                                                "~Unit1~", // first unit
                                                "~symbol~", // point between number and unit
                                                "~*I~", "~*B~", // italic, bold
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.ZV)
                                            }, "ASI DG3 Sec. 10.3.2");
            }
        }

        /// <summary>
        /// Receives the same inputs the calculation used plus its finished result, so the log can
        /// show the formula symbolically and then with numbers.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double e, double s_g2, double I_bp, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {8} to {11} are the symbol names and {12} to {15} their values, in the same
                // order as in the formula; {16} is the result. Length and section-modulus values
                // are wrapped in {2}[ and ]{2} so the unit token surrounds the bracketed number.
                AddEquationToLog("{6} = {7} * (1/(1 + {8}*{9}*{10}/{11})) = {7} * (1/(1 + {12}*{13}*{14}/{15})) = {5}{16}{5}", new[]
                                                                                                                              {
                                                                                                                                  "~*s~", "~*S~", // bold, symbol
                                                                                                                                  "~Unit1~", // first unit
                                                                                                                                  "~symbol~", // point between number and unit
                                                                                                                                  "~*I~", "~*B~", // italic, bold
                                                                                                                                  NomenclatureMembers.DisplayName(NomenclatureMembers.ZV),
                                                                                                                                  TimesFactor.ToSmartString(DataType.Double),
                                                                                                                                  NomenclatureMembers.DisplayName(NomenclatureMembers.np),
                                                                                                                                  NomenclatureMembers.DisplayName(NomenclatureMembers.e),
                                                                                                                                  NomenclatureMembers.DisplayName(NomenclatureMembers.S_g2),
                                                                                                                                  NomenclatureMembers.DisplayName(NomenclatureMembers.I_bp),
                                                                                                                                  n_p.ToSmartString(DataType.Double),
                                                                                                                                  e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                  s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                  I_bp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                                                                                                                  Result.ToSmartString(DataType.Double)
                                                                                                                              }, "ASI DG3 Sec. 10.3.2");
            }
            else
            {
                // Same as the factored layout but without {7}, so each later index is one lower
                // and the result sits at {15}.
                AddEquationToLog("{6} = 1/(1 + {7}*{8}*{9}/{10}) = 1/(1 + {11}*{12}*{13}/{14}) = {5}{15}{5}",new[]
                                                                                                             {
                                                                                                                 "~*s~", "~*S~", // bold, symbol
                                                                                                                 "~Unit1~", // first unit
                                                                                                                 "~symbol~", // point between number and unit
                                                                                                                 "~*I~", "~*B~", // italic, bold
                                                                                                                 NomenclatureMembers.DisplayName(NomenclatureMembers.ZV),
                                                                                                                 NomenclatureMembers.DisplayName(NomenclatureMembers.np),
                                                                                                                 NomenclatureMembers.DisplayName(NomenclatureMembers.e),
                                                                                                                 NomenclatureMembers.DisplayName(NomenclatureMembers.S_g2),
                                                                                                                 NomenclatureMembers.DisplayName(NomenclatureMembers.I_bp),
                                                                                                                 n_p.ToSmartString(DataType.Double),
                                                                                                                 e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                 s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                 I_bp.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                                                                                                 Result.ToSmartString(DataType.Double)
                                                                                                             }, "ASI DG3 Sec. 10.3.2");
            }
        }


        // Condition
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The condition is the input flag itself; no geometry is inspected here.
            bool Result = IsSingleLineOfBolts;

            // Logging runs after the result is fixed and cannot change what is returned.
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }


        // calculation
        public static double CalcTrue()
        {
            // For a single line of bolts the factor is the constant 1.
            double Result = 1;

            // Passing 1 as the factor lets this overload share the logging path with the scaled
            // version.
            if (IsLogginActive()) WriteCalcTrueToLog(1, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // The result equals TimesFactor, so a factor of 0.9 returns 0.9.
            double Result = TimesFactor*1.0;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }


        public static double CalcFalse(double n_p, double e, double s_g2, double I_bp)
        {
            // Example: n_p = 2, e = 50, s_g2 = 100, I_bp = 50000 gives 2*50*100/50000 = 0.2, and
            // 1/1.2 ≈ 0.833. The ratio is used as it stands, so e, s_g2 and I_bp must be in
            // consistent units. With positive inputs the result lies between 0 and 1. Under double
            // arithmetic, an I_bp of zero with a positive numerator gives 1/(1 + ∞) = 0. When I_bp
            // and the numerator are both zero, the result is NaN, with no exception raised.
            double Result = 1.0/(1.0 + n_p*e*s_g2/I_bp);

            if (IsLogginActive()) WriteCalcFalseToLog(1, n_p, e, s_g2, I_bp, Result);

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double n_p, double e, double s_g2, double I_bp)
        {
            // Evaluated left to right, this is TimesFactor divided by the bracket. With the
            // example values above and a factor of 0.9, the result is 0.9/1.2 = 0.75.
            double Result = TimesFactor*1.0/(1.0 + n_p*e*s_g2/I_bp);

            // The factor goes to the writer with the inputs, so the log can show the scaling step
            // before the result.
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, I_bp, Result);

            return Result;
        }
    }
}
