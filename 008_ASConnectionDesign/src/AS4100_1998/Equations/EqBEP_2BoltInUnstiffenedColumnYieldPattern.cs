/*
 * Computes a value, logged as a distance, from five distances for a two-bolt end plate, with an
 * optional multiplying factor, and writes the substituted equation to the log when logging is on.
 * Condition passes a flag supplied by the caller straight through and records it, while CalcTrue
 * and CalcFalse are the two branches. In this class both branches evaluate the same expression and
 * log the same template. Each public method computes its value before calling its private writer,
 * so the logged figures match the returned one, and the plain overloads hand 1.0 to the writers as
 * the factor.
 */
using ConnectionDesignFramework.Design;using General.Core;using System;



namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBEP_2BoltInUnstiffenedColumnYieldPattern : EqEquation
    {
        #region Private methods
        /// <summary>
        /// Writes the flag into the template's {8} slot with display name 101 as its label; {0}–{5}
        /// in every template here refer to the six fixed tokens at the start of the argument array.
        /// </summary>
        private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(101), BEPTopLimitDistance.ToString(), Convert.ToString(Result) }, "",
                             EQuationPriority.High);
        }
        
        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts the factor, the factor
        /// becomes {7} and every later index moves up by one: symbol names sit at {8}–{12}, values
        /// at {13}–{17} and the result at {18}. Otherwise these sit at {7}–{11}, {12}–{16} and
        /// {17}. Display names 74, 117, 32, 539 and 553 label b_fc, d_11, a_h, s_g and s_pi in that
        /// order, and 664 labels the result, so reordering one list without the other mismatches
        /// the printed equation.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_fc , double d_11 , double a_h , double s_g , double s_pi , double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
            	AddEquationToLog("{6} = {7} * (0.5*{8}*({9}/{10}) + (2.0/{11})*({9}*({10} + 0.75*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11}) = {7} * (0.5*{13}*({14}/{15}) + (2.0/{16})*({14}*({15} + 0.75*{17}) + 0.5*({17}{1}2{1})) + 0.5*{16}) = {5}{18}{5}",
            	                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(664), TimesFactor.ToSmartString(DataType.Int), Nomenclature.DisplayName(74), Nomenclature.DisplayName(117), Nomenclature.DisplayName(32), Nomenclature.DisplayName(539), Nomenclature.DisplayName(553), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 41",
            	                 EQuationPriority.High);
                return;
            }
            else
            {
            	AddEquationToLog("{6} = 0.5*{7}*({8}/{9}) + (2.0/{10})*({8}*({9} + 0.75*{11}) + 0.5*({11}{1}2{1})) + 0.5*{10} = 0.5*{12}*({13}/{14}) + (2.0/{15})*({13}*({14} + 0.75*{16}) + 0.5*({16}{1}2{1})) + 0.5*{15} = {5}{17}{5}",
            	                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(664), Nomenclature.DisplayName(74), Nomenclature.DisplayName(117), Nomenclature.DisplayName(32), Nomenclature.DisplayName(539), Nomenclature.DisplayName(553), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 41",
            	                 EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Produces the same text as WriteCalcTrueToLog for both templates, so the log shows no
        /// difference between the two branches of this pattern.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_11, double a_h, double s_g, double s_pi , double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
            	AddEquationToLog("{6} = {7} * (0.5*{8}*({9}/{10}) + (2.0/{11})*({9}*({10} + 0.75*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11}) = {7} * (0.5*{13}*({14}/{15}) + (2.0/{16})*({14}*({15} + 0.75*{17}) + 0.5*({17}{1}2{1})) + 0.5*{16}) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(664), TimesFactor.ToSmartString(DataType.Int), Nomenclature.DisplayName(74), Nomenclature.DisplayName(117), Nomenclature.DisplayName(32), Nomenclature.DisplayName(539), Nomenclature.DisplayName(553), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 41",
                                 EQuationPriority.High);
                return;
            }
            else
            {
            	AddEquationToLog("{6} = 0.5*{7}*({8}/{9}) + (2.0/{10})*({8}*({9} + 0.75*{11}) + 0.5*({11}{1}2{1})) + 0.5*{10} = 0.5*{12}*({13}/{14}) + (2.0/{15})*({13}*({14} + 0.75*{16}) + 0.5*({16}{1}2{1})) + 0.5*{15} = {5}{17}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(664), Nomenclature.DisplayName(74), Nomenclature.DisplayName(117), Nomenclature.DisplayName(32), Nomenclature.DisplayName(539), Nomenclature.DisplayName(553), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 41",
                                 EQuationPriority.High);
            }
        }
        #endregion

        #region Public methods/functions
        /// <summary>
        /// Returns its argument unchanged, so the flag itself is decided by the caller; the call
        /// only adds that decision to the log.
        /// </summary>
        public static bool Condition(bool BEPTopLimitDistance)
        {
            bool Result = BEPTopLimitDistance;

            if (IsLogginActive()) WriteConditionToLog(BEPTopLimitDistance, Result);

            return Result;
        }
        
        /// <summary>
        /// 2/s_g is evaluated as (2/s_g) times the bracket, matching the logged template, and
        /// dividing by the double s_g keeps it from being integer division. Example: b_fc=200,
        /// d_11=100, a_h=50, s_g=100, s_pi=40 gives 0.5*200*2=200, plus
        /// 0.02*(100*(50+30)+0.5*1600)=0.02*8800=176, plus 50, for 426. An a_h or s_g of zero gives
        /// an infinite or NaN double rather than an exception.
        /// </summary>
        public static double CalcTrue(double b_fc , double d_11 , double a_h , double s_g , double s_pi)
        {
            double Result = 0.5 * b_fc * (d_11/a_h) +2/s_g * (d_11 * (a_h + 0.75 * s_pi) + 0.5*Math.Pow(s_pi , 2)) + 0.5 * s_g;

            if (IsLogginActive()) WriteCalcTrueToLog(1.0, b_fc , d_11 , a_h , s_g , s_pi, Result);

            return Result;
        }

        /// <summary>
        /// The factor scales the whole sum, so TimesFactor 2 turns the example above into 852; the
        /// factor is also passed to the writer, which decides whether it is shown.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_fc, double d_11, double a_h, double s_g, double s_pi)
        {
            double Result = TimesFactor * (0.5 * b_fc * (d_11/a_h) +2/s_g * (d_11 * (a_h + 0.75 * s_pi) + 0.5*Math.Pow(s_pi , 2)) + 0.5 * s_g);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, b_fc , d_11 , a_h , s_g , s_pi, Result);

            return Result;
        }

        /// <summary>
        /// Evaluates exactly the same expression as CalcTrue, so both branches return 426 for the
        /// example inputs; only the writer they call differs.
        /// </summary>
        public static double CalcFalse(double b_fc , double d_11 , double a_h , double s_g , double s_pi)
        {
            double Result = 0.5 * b_fc * (d_11/a_h) +2/s_g * (d_11 * (a_h + 0.75 * s_pi) + 0.5*Math.Pow(s_pi , 2)) + 0.5 * s_g;

            if (IsLogginActive()) WriteCalcFalseToLog(1.0, b_fc , d_11 , a_h , s_g , s_pi, Result);

            return Result;
        }

        /// <summary>
        /// Factored form of CalcFalse, equal in value to the factored CalcTrue for the same inputs.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_fc, double d_11, double a_h, double s_g, double s_pi)
        {
            double Result = TimesFactor * (0.5 * b_fc * (d_11/a_h) +2/s_g * (d_11 * (a_h + 0.75 * s_pi) + 0.5*Math.Pow(s_pi , 2)) + 0.5 * s_g);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, b_fc , d_11 , a_h , s_g , s_pi, Result);

            return Result;
        }
        #endregion
    }
}
