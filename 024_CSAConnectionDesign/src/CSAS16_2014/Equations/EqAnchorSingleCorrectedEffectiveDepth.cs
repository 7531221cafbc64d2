/*
 * Picks the corrected effective depth h_ef for a single anchor as a two-branch equation, logged
 * under Cl. D.6.2.3 at High priority. Condition passes the IsCloseToThreeEdges flag through, and
 * the caller uses that result to choose a branch. CalcTrue derives the depth from c_amax/1.5, and
 * CalcFalse keeps h_ef as given. Both have an overload that scales the result by TimesFactor. Each
 * public method computes first and logs the worked equation through AddEquationToLog only when
 * IsLogginActive is true, so the returned number is the same with logging on or off.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqAnchorSingleCorrectedEffectiveDepth : EqEquation
    {



        #region Symbols

        /// <summary>
        /// Slots {0} to {5} are the fixed tokens shared by all log calls. The flag's display name
        /// and the result start at {6}.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.IsCloseToThreeEdges),
                         IsCloseToThreeEdges.ToString(), Convert.ToString(Result) },
                 "", EQuationPriority.High
                       );

        }

        /// <summary>
        /// Receives 1.0 from the one-argument CalcTrue. MustApplyTimesFactor decides whether the
        /// printed line shows the factor or only c_amax/1.5.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_amax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/1.5) = {7} * ({9}/1.5) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_amax),
                         c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.3", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7}/1.5 = {8}/1.5 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_amax),
                         c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.3", EQuationPriority.High
                       );
            }
        }

        /// <summary>
        /// Prints h_ef kept as given. The factor appears only in the form that MustApplyTimesFactor
        /// selects.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.3", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.3", EQuationPriority.High
                       );
            }
        }

        #endregion








        /// <summary>
        /// Returns the flag unchanged. The log entry is its only other effect.
        /// </summary>
        public static bool Condition(bool IsCloseToThreeEdges)
        {

            bool Result = IsCloseToThreeEdges;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            }

            return Result;
        }

        public static double CalcTrue(double c_amax)
        {

            // For example, c_amax = 300 gives 200.
            double Result = c_amax / 1.5;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_amax, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_amax)
        {

            // This is evaluated left to right as (TimesFactor * c_amax) / 1.5, which equals
            // TimesFactor * (c_amax / 1.5). TimesFactor = 1.2 and c_amax = 300 give 240.
            double Result = TimesFactor * c_amax / 1.5;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_amax, Result);
            }

            return Result;
        }

        public static double CalcFalse(double h_ef)
        {

            // On this branch no correction applies, and h_ef is returned as passed in.
            double Result = h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_ef, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {

            // For example, TimesFactor = 2 and h_ef = 150 give 300.
            double Result = TimesFactor * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }


            return Result;
        }


    }


}
