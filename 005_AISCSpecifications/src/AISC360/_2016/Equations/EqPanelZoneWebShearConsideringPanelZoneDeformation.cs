/*
 * Computes a panel-zone web shear strength in two forms, together with the test that tells them
 * apart, and records each evaluation in the equation log. Condition compares alphaPanelZone*P_r
 * with 0.75*P_c. CalcTrue returns the base product, and CalcFalse multiplies that same product by
 * a reduction term built from alphaPanelZone*P_r/P_c. None of the public methods calls another, so
 * the caller runs Condition and then picks which Calc to use. Every public method computes its
 * result first, then calls its private writer only when EqEquation.IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Every member is static and the class keeps no fields; apart from the return values, all
    /// output goes through the inherited EqEquation log helpers.
    /// </summary>
    public class EqPanelZoneWebShearConsideringPanelZoneDeformation : EqEquation
    {
        /// <summary>
        /// The six tilde tokens fill placeholders {0} to {5}, so the first real entry is {6}; every
        /// template index must stay in step with the order of the array. There is no TimesFactor
        /// branch here because Condition takes no factor.
        /// </summary>
        private static void WriteConditionToLog(double alphaPanelZone, double P_r, double P_c, bool Result)
        {
            // Convert.ToString(Result) writes the boolean outcome as text at the end of the logged
            // comparison. Symbols and values appear in the same order, so each symbol lines up
            // with its number.
            EqEquation.AddEquationToLog("{6}*{7}<=0.75*{8}{3} ® {3}{9}*{10}<=0.75*{11}{3} ® {3}{5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(48),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(532),
                    alphaPanelZone.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                    P_r.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),
                    P_c.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),
                    Convert.ToString(Result)});
        }

        /// <summary>
        /// Takes the Result that CalcTrue has already computed; nothing is recalculated here.
        /// TimesFactor only decides which of the two templates is used.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double F_y,
            double depth_c, double t_w, double b_cf, double t_cf, double depth_b, double Result)
        {
            // Both CalcTrue overloads come through here. The overload without a factor passes 1.0,
            // and MustApplyTimesFactor decides whether a factor term appears in the logged text.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Entry {7} is TimesFactor and is used in both the symbolic and the numeric half.
                // Every later index is therefore one higher than in the else branch, so an edit
                // must renumber both templates separately.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1 + 3*{12}*{13}{1}2{1}/({14}*{10}*{11}))) = {7} * ({15}*0.60*{16}*{17}*{18}*(1 + 3*{19}*{20}{1}2{1}/({21}*{17}*{18}))) = {5}{22}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360.DisplayName(582),

                                  TimesFactor.ToSmartString(General.Core.DataType.datatype_GenericCounters),

                                  EquationNomenclatureAISC360.DisplayName(568),
                                  EquationNomenclatureAISC360.DisplayName(258),
                                  EquationNomenclatureAISC360.DisplayName(182),
                                  EquationNomenclatureAISC360.DisplayName(741),
                                  EquationNomenclatureAISC360.DisplayName(64),
                                  EquationNomenclatureAISC360.DisplayName(706),
                                  EquationNomenclatureAISC360.DisplayName(181),

                                  PhiOmega.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  F_y.ToSmartString(General.Core.DataType.datatype_Stress, "{2}[", "]{2}"),
                                  depth_c.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_w.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  b_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  depth_b.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),

                                  Result.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}")},
                     "Eq. J10-11");
            }
            else
            {
                // With no factor entry, the symbols run from {7} to {13}, the values from {14} to
                // {20}, and Result is {21}. The array has 22 entries.
                EqEquation.AddEquationToLog("{6} = {7}*0.60*{8}*{9}*{10}*(1 + 3*{11}*{12}{1}2{1}/({13}*{9}*{10})) = {14}*0.60*{15}*{16}*{17}*(1 + 3*{18}*{19}{1}2{1}/({20}*{16}*{17})) = {5}{21}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360.DisplayName(582),
                                  EquationNomenclatureAISC360.DisplayName(568),

                                  EquationNomenclatureAISC360.DisplayName(258),
                                  EquationNomenclatureAISC360.DisplayName(182),
                                  EquationNomenclatureAISC360.DisplayName(741),
                                  EquationNomenclatureAISC360.DisplayName(64),
                                  EquationNomenclatureAISC360.DisplayName(706),
                                  EquationNomenclatureAISC360.DisplayName(181),

                                  PhiOmega.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  F_y.ToSmartString(General.Core.DataType.datatype_Stress, "{2}[", "]{2}"),
                                  depth_c.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_w.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  b_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  depth_b.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),

                                  Result.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}")},
                 "Eq. J10-11");
            }
        }

        /// <summary>
        /// Follows the same layout as WriteCalcTrueToLog, with three more symbols and three more
        /// values for the reduction term. It is logged under the label "Eq. J10-12".
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double F_y, double depth_c,
            double t_w, double b_cf, double t_cf, double depth_b, double alphaPanelZone, double P_r, double P_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The extra term is written as (1.9 - 1.2*{15}*{16}/{17}) on the symbolic side and
                // with {25} to {27} on the numeric side, so Result moves to {28}.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1 + 3*{12}*{13}{1}2{1}/({14}*{10}*{11}))*(1.9 - 1.2*{15}*{16}/{17})) = {7} * ({18}*0.60*{19}*{20}*{21}*(1 + 3*{22}*{23}{1}2{1}/({24}*{20}*{21}))*(1.9 - 1.2*{25}*{26}/{27})) = {5}{28}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360.DisplayName(582),

                                  TimesFactor.ToSmartString(General.Core.DataType.datatype_GenericCounters),

                                  EquationNomenclatureAISC360.DisplayName(568),
                                  EquationNomenclatureAISC360.DisplayName(258),
                                  EquationNomenclatureAISC360.DisplayName(182),
                                  EquationNomenclatureAISC360.DisplayName(741),
                                  EquationNomenclatureAISC360.DisplayName(64),
                                  EquationNomenclatureAISC360.DisplayName(706),
                                  EquationNomenclatureAISC360.DisplayName(181),
                                  EquationNomenclatureAISC360.DisplayName(48),
                                  EquationNomenclatureAISC360.DisplayName(547),
                                  EquationNomenclatureAISC360.DisplayName(532),

                                  PhiOmega.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  F_y.ToSmartString(General.Core.DataType.datatype_Stress, "{2}[", "]{2}"),
                                  depth_c.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_w.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  b_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  depth_b.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  alphaPanelZone.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  P_r.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),
                                  P_c.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),

                                  Result.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}")},
                     "Eq. J10-12");
            }
            else
            {
                // This is the no-factor twin of the template above. Here the reduction-term values
                // are {24} to {26} and Result is {27}.
                EqEquation.AddEquationToLog("{6} = {7}*0.60*{8}*{9}*{10}*(1 + 3*{11}*{12}{1}2{1}/({13}*{9}*{10}))*(1.9 - 1.2*{14}*{15}/{16}) = {17}*0.60*{18}*{19}*{20}*(1 + 3*{21}*{22}{1}2{1}/({23}*{19}*{20}))*(1.9 - 1.2*{24}*{25}/{26}) = {5}{27}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360.DisplayName(582),
                                  EquationNomenclatureAISC360.DisplayName(568),

                                  EquationNomenclatureAISC360.DisplayName(258),
                                  EquationNomenclatureAISC360.DisplayName(182),
                                  EquationNomenclatureAISC360.DisplayName(741),
                                  EquationNomenclatureAISC360.DisplayName(64),
                                  EquationNomenclatureAISC360.DisplayName(706),
                                  EquationNomenclatureAISC360.DisplayName(181),
                                  EquationNomenclatureAISC360.DisplayName(48),
                                  EquationNomenclatureAISC360.DisplayName(547),
                                  EquationNomenclatureAISC360.DisplayName(532),

                                  PhiOmega.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  F_y.ToSmartString(General.Core.DataType.datatype_Stress, "{2}[", "]{2}"),
                                  depth_c.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_w.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  b_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  t_cf.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  depth_b.ToSmartString(General.Core.DataType.datatype_Length, "{2}[", "]{2}"),
                                  alphaPanelZone.ToSmartString(General.Core.DataType.datatype_GenericCounters),
                                  P_r.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),
                                  P_c.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}"),

                                  Result.ToSmartString(General.Core.DataType.datatype_Load, "{2}[", "]{2}")},
                 "Eq. J10-12");
            }
        }


        /// <summary>
        /// Returns true when the scaled demand alphaPanelZone*P_r does not exceed 75 % of P_c.
        /// Example: alphaPanelZone 1, P_r 80, P_c 100 gives 80 &lt;= 75, which is false.
        /// </summary>
        public static bool Condition(double alphaPanelZone, double P_r, double P_c)
        {
            // MathEx.ZERO is added on the right, so a product that goes over 0.75*P_c by no more
            // than that value still counts as true.
            bool Result = ((alphaPanelZone * P_r) <= (0.75 * P_c + MathEx.ZERO));
            // The log text is built only when logging is on, so string formatting costs nothing
            // otherwise.
            if (EqEquation.IsLogginActive())
                WriteConditionToLog(alphaPanelZone, P_r, P_c, Result);
            return Result;
        }

        /// <summary>
        /// Same as the TimesFactor overload with a factor of 1.0, which is also the value passed to
        /// the writer.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double F_y, double depth_c, double t_w, double b_cf, double t_cf, double depth_b)
        {
            // Example: PhiOmega 0.9, F_y 50, depth_c 10, t_w 0.5, b_cf 10, t_cf 1, depth_b 20. The
            // base is 0.9*0.6*50*10*0.5 = 135. The bracket is 1 + 3*10*1/(20*10*0.5) = 1.3. The
            // result is 175.5. If depth_b, depth_c or t_w is zero, double division gives Infinity
            // or NaN rather than an exception.
            double Result = (PhiOmega * 0.6 * F_y * depth_c * t_w * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w)));
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, Result);
            return Result;
        }

        /// <summary>
        /// TimesFactor multiplies the whole product. A factor of 2 with the inputs above gives 351.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double b_cf, double t_cf, double depth_b)
        {
            double Result = (TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w)));
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, Result);
            return Result;
        }

        /// <summary>
        /// No factor is applied here; the writer is handed 1.0.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double F_y, double depth_c, double t_w, double b_cf, double t_cf, double depth_b, double alphaPanelZone, double P_r, double P_c)
        {
            // Using the CalcTrue example with alphaPanelZone 1, P_r 80 and P_c 100, the term is
            // 1.9 - 1.2*0.8 = 0.94, so the result is 175.5*0.94 = 164.97. When
            // alphaPanelZone*P_r/P_c equals 0.75, the term is exactly 1.0 and the result matches
            // CalcTrue. If P_c is zero, the division gives Infinity or NaN.
            double Result = (PhiOmega * 0.6 * F_y * depth_c * t_w * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w)) * (1.9 - 1.2 * alphaPanelZone * P_r / P_c));
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, alphaPanelZone, P_r, P_c, Result);
            return Result;
        }

        /// <summary>
        /// Same as the overload above, with TimesFactor scaling the final value.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double b_cf, double t_cf,
            double depth_b, double alphaPanelZone, double P_r, double P_c)
        {
            // Nothing bounds the reduction term. Once alphaPanelZone*P_r/P_c goes above 1.9/1.2
            // (about 1.583), the term and the result become negative.
            double Result = (TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w)) * (1.9 - 1.2 * alphaPanelZone * P_r / P_c));
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, alphaPanelZone, P_r, P_c, Result);
            return Result;
        }




    }
}
