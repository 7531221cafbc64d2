/*
 * Computes a net shear area, twice the plate thickness times the height left after removing n_1
 * hole diameters, optionally scaled by a factor. Each Calc overload computes the value first and,
 * only while logging is active, passes the inputs and result to WriteToLog, which records the
 * equation through the inherited AddEquationToLog.
 */
using System;
using CsModel = ConnectionDesignFramework.Model;
using CsDesign = ConnectionDesignFramework.Design;
using General.Core;
using Gen = General.Core;
using Etabs = SteelFrameConnectionElements;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEPShearNetArea : CsDesign.EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Result is received already computed, so the logged value always matches what Calc
        /// returns.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, int n_1, double d_0, double Result)
        {
            // MustApplyTimesFactor selects either the template that shows the factor or the one
            // that omits it; in the second, every numbered entry sits one index lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six entries fill {0} to {5}, so the named symbols start at {6}; the
                // line shows the symbols, then the values, then the result.
                AddEquationToLog("{6} = {7} * (2.0*{8}*({9} - {10}*{11})) = {7} * (2.0*{12}*({13} - {14}*{15})) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ Nomenclature.DisplayName(Symbol.A_p_v),
                    /*7*/ TimesFactor.ToSmartString(),
                    /*8*/ Nomenclature.DisplayName(Symbol.t_p),
                    /*9*/ Nomenclature.DisplayName(Symbol.h_p),
                    /*10*/ Nomenclature.DisplayName(Symbol.n_1),
                    /*11*/ Nomenclature.DisplayName(Symbol.d_0),
                    /*12*/ t_p.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*13*/ h_p.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*14*/ Convert.ToString(n_1),
                    /*15*/ d_0.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*16*/ Result.ToSmartString(Gen.DataType.Area, "{2}[", "]{2}") },
                    1, CsDesign.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7}*({8} - {9}*{10}) = 2.0*{11}*({12} - {13}*{14}) = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ Nomenclature.DisplayName(Symbol.A_p_v),
                    /*7*/ Nomenclature.DisplayName(Symbol.t_p),
                    /*8*/ Nomenclature.DisplayName(Symbol.h_p),
                    /*9*/ Nomenclature.DisplayName(Symbol.n_1),
                    /*10*/ Nomenclature.DisplayName(Symbol.d_0),
                    /*11*/ t_p.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*12*/ h_p.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*13*/ Convert.ToString(n_1),
                    /*14*/ d_0.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
                    /*15*/ Result.ToSmartString(Gen.DataType.Area, "{2}[", "]{2}") },
                    1, CsDesign.EQuationPriority.Low);
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// When using with n lines - multiply by the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double h_p, int n_1, double d_0)
        {
            // Example: t_p = 10, h_p = 200, n_1 = 2, d_0 = 22 gives 2*10*(200 - 44) = 3120, or
            // 6240 with a factor of 2; when n_1*d_0 exceeds h_p, the negative value is returned
            // unchanged.
            double Result = TimesFactor * (2 * t_p * (h_p - (n_1 * d_0)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, h_p, n_1, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Considering multiple bolt lines: n=1
        /// </summary>
        public static double Calc(double t_p, double h_p, int n_1, double d_0)
        {
            // Same formula without scaling; passing 1 as the factor leaves MustApplyTimesFactor to
            // decide which template is logged.
            double Result = 2 * t_p * (h_p - (n_1 * d_0));

            if (IsLogginActive())
                WriteToLog(1, t_p, h_p, n_1, d_0, Result);

            return Result;
        }

        #endregion Public Methods
    }
}
