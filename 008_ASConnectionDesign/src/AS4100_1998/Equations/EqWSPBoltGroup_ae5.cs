/*
 * Computes one bolt-group dimension, with the case chosen by whether the member is bottom coped.
 * Condition passes the flag through, CalcTrue subtracts a, the (n_p - 1) pitches of s_p and d_cb
 * from d, and CalcFalse returns the fixed value 1000. The caller branches on Condition's result
 * and then calls CalcTrue or CalcFalse. Each public method computes its value before it checks
 * logging, so turning logging on or off never changes what is returned. The private writers only
 * put the same numbers into a log entry.
 */
using System;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

//-----------------------------------------------------------------------
#pragma warning disable 1591 // Warning CS1591: Missing XML comment for publicly visible type or member
//-----------------------------------------------------------------------

namespace ASConnectionDesign.AS4100_1998.Equations
{
    //----------------------------------
    public class EqWSPBoltGroup_ae5 : EqEquation
    //----------------------------------
    {

        private static void WriteConditionToLog(bool IsBottomCoped, bool Result)
        {
            // Only the result at index 8 appears in the entry; indexes 0 to 5 are the shared
            // marker tokens that every argument array in these classes begins with.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[9] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(254), IsBottomCoped.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

       
        /// <summary>
        /// Both CalcTrue overloads use this writer; the overload without a factor passes 1, and
        /// MustApplyTimesFactor chooses between the scaled and the plain formula text.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double a, double n_p, double s_p, double d_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Length values are formatted with DataType.Length and wrapped in {2}[ and ]{2},
                // while n_p is formatted without a data type because it is a count.
                AddEquationToLog("{6} = {7} * ({8} - {9} - ({10} - 1)*{11} - {12}) = {7} * ({13} - {14} - ({15} - 1)*{16} - {17}) = {5}{18}{5}", new string[19] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), TimesFactor.ToSmartString(), Nomenclature.DisplayName(114), Nomenclature.DisplayName(1), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), Nomenclature.DisplayName(126), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - ({9} - 1)*{10} - {11} = {12} - {13} - ({14} - 1)*{15} - {16} = {5}{17}{5}", new string[18] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(114), Nomenclature.DisplayName(1), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), Nomenclature.DisplayName(126), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), a.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }

        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1000) = {7} * (1000) = {5}{8}{5}", new string[9] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1000", new string[7] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15) }, "DG3 Fig. 10", EQuationPriority.Medium);
            }

        }

        public static bool Condition(bool IsBottomCoped)
        {
            bool Result = IsBottomCoped;
            if (IsLogginActive()) WriteConditionToLog(IsBottomCoped, Result);
            return Result;
        }

        public static double CalcTrue(double d, double a, double n_p, double s_p, double d_cb)
        {
            // Example: d = 400, a = 50, n_p = 4, s_p = 70, d_cb = 60 gives 400 - 50 - 3*70 - 60 =
            // 80. With n_p = 1 the pitch term drops out, and nothing clamps the result, so a
            // negative value is returned as is.
            double Result = d - a - (n_p - 1) * s_p - d_cb;
            if (IsLogginActive()) WriteCalcTrueToLog(1, d, a, n_p, s_p, d_cb, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double d, double a, double n_p, double s_p, double d_cb)
        {
            // The factor scales the whole bracket, so the example above with TimesFactor = 2 gives
            // 160.
            double Result = TimesFactor * (d - a - (n_p - 1) * s_p - d_cb);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, d, a, n_p, s_p, d_cb, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            // The constant is returned without the GlobalUnitSystem.Length.mm multiplier that the
            // 1 mm terms in the aexb and aexi equations use.
            double Result = 1000;
            if (IsLogginActive()) WriteCalcFalseToLog(1, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // The factor scales the constant directly; TimesFactor = 0.5 gives 500.
            double Result = TimesFactor * 1000;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

    }
}
