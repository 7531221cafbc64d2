/*
 * Computes one quantity from two-bolt-row geometry in two closely related forms, CalcTrue and
 * CalcFalse, and records each evaluation in the equation log when logging is active. Condition
 * only echoes its boolean input and logs it. The two formulas are identical except for the third
 * term inside the first bracket: CalcTrue adds d_10/a_h, while CalcFalse adds d_10/(2*a_h), which
 * halves that term. Each formula has an overload taking a TimesFactor that scales the whole
 * result. The overloads without it pass 1 to the log writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
	/// Equation for 'bep' in design guide 12, p. 63
	/// </summary>
	public class EqBEP2_2BoltStiffenedColumnYieldPattern : EqEquation
    {
        #region Private Members

        #region WriteConditionToLog
        /// <summary>
        /// Writes the equations and values as used in the Condition method
        /// </summary>
        private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            // The argument array starts with six markup tokens at indices 0–5, shared by every log
            // call here; index 6 is the quantity's display name and index 8 the boolean result,
            // wrapped in the index 5 token on both sides.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNominals.UltimateBearingEndDistance), BEPTopLimitDistance.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        #endregion 

        #region WriteCalcTrueToLog
        /// <summary>
        /// Writes the calculation equations and values as used in the CalcTrue method
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g, double Result)
        {
            // The factor-free overloads pass 1 here, so the printed form depends only on what
            // MustApplyTimesFactor returns for the value given. The factored branch places the
            // factor string at index 7, so every later placeholder sits one index higher than in
            // the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first half of the format prints symbolic names ({8}–{14}) and the second
                // half prints the numbers ({15}–{21}) in the same order as the arguments b_fc,
                // d_11, a_h, s_pi, d_10, s_po, s_g. Reordering either list breaks the pairing
                // between names and values. The result lands at {22}.
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({9}/{11}) + ({12}/{10}) + ({12}/{13})) + (2.0/{14})*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * (0.5*{15}*(({16}/{17}) + ({16}/{18}) + ({19}/{17}) + ({19}/{20})) + (2.0/{21})*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNominals.NetYieldingDesignBlockTensionAcrossConnectedParts), TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(eNominals.SteelBackPlateInternal), Nomenclature.DisplayName(eNominals.StiffenerCToCLateral), Nomenclature.DisplayName(eNominals.ConnectionLevarmTop), Nomenclature.DisplayName(eNominals.SteelBackPlateExternal), Nomenclature.DisplayName(eNominals.ConnectionLevarm), Nomenclature.DisplayName(eNominals.ColumnFlangeThickness), b_fc.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), Result.ToSmartString(DataType.Longitude, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor, so the names occupy {7}–{13}, the values
                // {14}–{20} and the result {21}.
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({8}/{10}) + ({11}/{9}) + ({11}/{12})) + (2.0/{13})*({8}*({9} + {10}) + {11}*({9} + {12})) = 0.5*{14}*(({15}/{16}) + ({15}/{17}) + ({18}/{16}) + ({18}/{19})) + (2.0/{20})*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNominals.NetYieldingDesignBlockTensionAcrossConnectedParts), Nomenclature.DisplayName(eNominals.SteelBackPlateInternal), Nomenclature.DisplayName(eNominals.StiffenerCToCLateral), Nomenclature.DisplayName(eNominals.ConnectionLevarmTop), Nomenclature.DisplayName(eNominals.SteelBackPlateExternal), Nomenclature.DisplayName(eNominals.ConnectionLevarm), Nomenclature.DisplayName(eNominals.ColumnFlangeThickness), b_fc.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), Result.ToSmartString(DataType.Longitude, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Medium);
            }
        }
        #endregion 

        #region WriteCalcFalseToLog
        /// <summary>
        /// Writes the calculation equations and values as used in the CalcFalse method
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g, double Result)
        {
            // Mirrors WriteCalcTrueToLog except that the third term prints its denominator as 2.0
            // times the a_h symbol, matching CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored layout as in the CalcTrue log: names at {8}–{14}, values at {15}–{21},
                // result at {22}, with the halved term written as ({12}/(2.0*{10})).
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({9}/{11}) + ({12}/(2.0*{10})) + ({12}/{13})) + 2.0/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * (0.5*{15}*(({16}/{17}) + ({16}/{18}) + ({19}/(2.0*{17})) + ({19}/{20})) + 2.0/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNominals.NetYieldingDesignBlockTensionAcrossConnectedParts), TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(eNominals.SteelBackPlateInternal), Nomenclature.DisplayName(eNominals.StiffenerCToCLateral), Nomenclature.DisplayName(eNominals.ConnectionLevarmTop), Nomenclature.DisplayName(eNominals.SteelBackPlateExternal), Nomenclature.DisplayName(eNominals.ConnectionLevarm), Nomenclature.DisplayName(eNominals.ColumnFlangeThickness), b_fc.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), Result.ToSmartString(DataType.Longitude, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Medium);
            }
            else
            {
                // Unfactored layout: names at {7}–{13}, values at {14}–{20}, result at {21}.
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({8}/{10}) + ({11}/(2.0*{9})) + ({11}/{12})) + 2.0/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = 0.5*{14}*(({15}/{16}) + ({15}/{17}) + ({18}/(2.0*{16})) + ({18}/{19})) + 2.0/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNominals.NetYieldingDesignBlockTensionAcrossConnectedParts), Nomenclature.DisplayName(eNominals.SteelBackPlateInternal), Nomenclature.DisplayName(eNominals.StiffenerCToCLateral), Nomenclature.DisplayName(eNominals.ConnectionLevarmTop), Nomenclature.DisplayName(eNominals.SteelBackPlateExternal), Nomenclature.DisplayName(eNominals.ConnectionLevarm), Nomenclature.DisplayName(eNominals.ColumnFlangeThickness), b_fc.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Longitude, "{2}[", "]{2}"), Result.ToSmartString(DataType.Longitude, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Medium);
            }
        }
        #endregion 

        #endregion 

        #region Condition
        /// <summary>
        /// Equation test, returns the given top limit distance condition
        /// </summary>
        public static bool Condition(bool BEPTopLimitDistance)
        {
            // Basic equation with results in normal SI units
            bool Result = BEPTopLimitDistance;

            // Write to log if activated
            if (IsLogginActive()) { WriteConditionToLog(BEPTopLimitDistance, Result); }

            // The result is always the input unchanged. Calling Condition only adds the log entry.
            return Result;
        }
        #endregion 

        #region CalcTrue
        /// <summary>
        /// Capacity equation for net yielding design block tension across connected parts
        /// </summary>
        public static double CalcTrue(double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g)
        {
            // Basic equation with results in normal SI units
            double Result = 0.5 * b_fc * (d_11 / a_h + d_11 / s_pi + d_10 / a_h + d_10 / s_po) + (2 / s_g) * (d_11 * (a_h + s_pi) + d_10 * (a_h + s_po));

            // Write to log if activated
            if (IsLogginActive()) { WriteCalcTrueToLog(1, b_fc, d_11, a_h, s_pi, d_10, s_po, s_g, Result); }

            // Example with b_fc=200, d_11=50, a_h=40, s_pi=50, d_10=50, s_po=50, s_g=100: the
            // first part is 0.5*200*(1.25+1+1.25+1)=450 and the second is 0.02*(50*90+50*90)=180,
            // giving 630. No inputs are checked. A zero a_h, s_pi, s_po or s_g makes a double
            // division yield infinity or NaN rather than throw.
            return Result;
        }

        /// <summary>
        /// The factor multiplies the whole bracketed expression, so with the inputs above and
        /// TimesFactor=2 the result is 1260. The actual factor is passed to the log writer so it
        /// can show the factored form.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g)
        {
            // Basic equation with results in normal SI units
            double Result = TimesFactor * (0.5 * b_fc * (d_11 / a_h + d_11 / s_pi + d_10 / a_h + d_10 / s_po) + (2 / s_g) * (d_11 * (a_h + s_pi) + d_10 * (a_h + s_po)));

            // Write to log if activated
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, b_fc, d_11, a_h, s_pi, d_10, s_po, s_g, Result); }

            // The returned value already includes the factor, and that same value is the one
            // written to the log.
            return Result;
        }
        #endregion 

        #region CalcFalse
        /// <summary>
        /// Capacity equation for net yielding design block tension across connected parts
        /// </summary>
        public static double CalcFalse(double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g)
        {
            // Basic equation with results in normal SI units
            double Result = 0.5 * b_fc * (d_11 / a_h + d_11 / s_pi + d_10 / (2 * a_h) + d_10 / s_po) + (2 / s_g) * (d_11 * (a_h + s_pi) + d_10 * (a_h + s_po));

            // Write to log if activated
            if (IsLogginActive()) { WriteCalcFalseToLog(1, b_fc, d_11, a_h, s_pi, d_10, s_po, s_g, Result); }

            // With the same example inputs, the third term becomes 50/80=0.625, so the first part
            // is 100*3.875=387.5 and the total is 567.5. That is 0.25*b_fc*d_10/a_h = 62.5 less
            // than CalcTrue, and for positive inputs this variant is always the smaller of the
            // two.
            return Result;
        }

        /// <summary>
        /// Factored twin of CalcFalse. With TimesFactor=2 the example gives 1135.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double d_10, double s_po, double s_g)
        {
            // Basic equation with results in normal SI units
            double Result = TimesFactor * (0.5 * b_fc * (d_11 / a_h + d_11 / s_pi + d_10 / (2 * a_h) + d_10 / s_po) + (2 / s_g) * (d_11 * (a_h + s_pi) + d_10 * (a_h + s_po)));

            // Write to log if activated
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, b_fc, d_11, a_h, s_pi, d_10, s_po, s_g, Result); }

            // The logged figure is the factored result, computed with the same halved d_10 term as
            // the unfactored overload.
            return Result;
        }
        #endregion 
    }
}
