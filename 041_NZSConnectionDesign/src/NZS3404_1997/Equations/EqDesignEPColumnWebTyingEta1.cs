/*
 * Computes a dimensionless eta-1 ratio for end-plate column web tying as ((n_p − 1)·s_p −
 * n_p/2·d_h)/d_cc, optionally scaled by a multiplier. When logging is active, it also records the
 * formula with its inputs substituted and a source reference. Both Calc overloads evaluate the
 * same expression and pass the inputs and result to WriteToLog.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDesignEPColumnWebTyingEta1 : EqEquation
    {
        // ----------------------------------------------------------------------
        #region "logging"
        
        static void WriteToLog(double TimesFactor, double n_p, double s_p, double d_h, double d_cc, double Result)
        {
            // The two branches differ only in whether the multiplier appears in the printed
            // formula, so their placeholder numbers are offset by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are markup tokens, with {5} wrapping the result. {6}
                // is the Eta_1 name, {7} the factor, {8}–{11} the symbol names, {12}–{15} the
                // values and {16} the result.
                AddEquationToLog(
                    "{6} = {7} * ((({8} - 1)*{9} - {8}/2*{10})/{11}) = {7} * ((({12} - 1)*{13} - {12}/2*{14})/{15}) = {5}{16}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName((int)ENomenclature.Eta_1),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName((int)ENomenclature.number_of_rows_of_bolts),
                    NomenclatureMembers.DisplayName((int)ENomenclature.s_p),
                    NomenclatureMembers.DisplayName((int)ENomenclature.d_h),
                    NomenclatureMembers.DisplayName((int)ENomenclature.P_CC),
                    n_p.ToSmartString(),
                    s_p.ToSmartString(DataType.Length),
                    d_h.ToSmartString(DataType.Length),
                    d_cc.ToSmartString(DataType.Length),
                    Result.ToSmartString()
                }, "SCI 212 p.31", EQuationPriority.High);
            }
            else
            {
            // With no factor slot, the names move to {7}–{10}, the values to {11}–{14} and the
            // result to {15}.
            AddEquationToLog(
                "{6} = (({7} - 1)*{8} - {7}/2*{9})/{10} = (({11} - 1)*{12} - {11}/2*{13})/{14} = {5}{15}{5}",
            new[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName((int)ENomenclature.Eta_1),
                    NomenclatureMembers.DisplayName((int)ENomenclature.number_of_rows_of_bolts),
                    NomenclatureMembers.DisplayName((int)ENomenclature.s_p),
                    NomenclatureMembers.DisplayName((int)ENomenclature.d_h),
                    NomenclatureMembers.DisplayName((int)ENomenclature.P_CC),
                    n_p.ToSmartString(),
                    s_p.ToSmartString(DataType.Length),
                    d_h.ToSmartString(DataType.Length),
                    d_cc.ToSmartString(DataType.Length),
                    Result.ToSmartString()
                }, "SCI 212 p.31", EQuationPriority.High);
            }
        }

        #endregion

        //-----------------------
        // Calculate the value
        //-----------------------

        public static double Calc(double TimesFactor, double n_p, double s_p, double d_h, double d_cc)
        {
            // For n_p=4, s_p=90, d_h=22 and d_cc=100: (3·90 − 4/2·22)/100 = (270 − 44)/100 = 2.26,
            // and a factor of 1.5 gives 3.39. n_p/2 is double division, so an odd n_p contributes
            // a half.
            double Result = TimesFactor * ((((n_p - 1) * s_p) - (n_p / 2 * d_h)) / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_p, s_p, d_h, d_cc, Result);
            }

            return Result;
        }

        /// <summary>
        /// Gives the same result as the scaled overload with a factor of 1, and logs 1 as the
        /// factor.
        /// </summary>
        public static double Calc(double n_p, double s_p, double d_h, double d_cc)
        {
            double Result = ((((n_p - 1) * s_p) - (n_p / 2 * d_h)) / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(1, n_p, s_p, d_h, d_cc, Result);
            }

            return Result;
        }
    }
}
