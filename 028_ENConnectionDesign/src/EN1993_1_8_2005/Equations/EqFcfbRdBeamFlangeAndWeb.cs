/*
 * Divides a moment M_cRd by the lever arm h − t_fb to get a force, optionally scaled by a
 * caller-supplied factor. It logs the substituted equation while logging is active. Both Calc
 * overloads compute the same quotient and call WriteToLog, with the factorless one passing 1.0.
 * Inputs must use consistent units so that moment over length yields a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Compression resistance of the beam flange and web

    /// <summary>
    /// Helper static class equation for Compression resistance of the beam flange and web.
    /// </summary>
    public class EqFcfbRdBeamFlangeAndWeb : EqEquation
    {
        /// <summary>
        /// M_cRd is formatted as a moment, h and t_fb as lengths and the result as a force, so each
        /// appears in the log with its own unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_cRd, double h, double t_fb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ComprFlangeWebBeam)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.DesignMoment)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WebDepth)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransBeamFlange)
                    ,M_cRd.ToSmartString(DataType.Moment,"{2}[","]{2}")
                    ,h.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_fb.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.21", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ComprFlangeWebBeam)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.DesignMoment)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WebDepth)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransBeamFlange)
                    ,M_cRd.ToSmartString(DataType.Moment,"{2}[","]{2}")
                    ,h.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_fb.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.21", EQuationPriority.High);
            }

        }

        #region Public Methods

        public static double Calc(double TimesFactor, double M_cRd, double h, double t_fb)
        {
            // For example, M_cRd 100,000,000 N·mm, h 400 mm and t_fb 15 mm give 100,000,000 / 385
            // ≈ 259,740 N. The factor scales the whole quotient.
            double EqFcfbRdBeamFlangeAndWeb = TimesFactor * (M_cRd / (h - t_fb));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_cRd, h, t_fb, EqFcfbRdBeamFlangeAndWeb);
            }

            return EqFcfbRdBeamFlangeAndWeb;
        }

        /// <summary>
        /// Calculates the compression resistance of the beam flange and web.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Eq.6.21.</para>
        /// </remarks>
        public static double Calc(double M_cRd, double h, double t_fb)
        {
            // When h equals t_fb, the double division yields infinity, or NaN if M_cRd is also
            // zero, instead of throwing. When t_fb exceeds h, the result changes sign.
            double EqFcfbRdBeamFlangeAndWeb = M_cRd / (h - t_fb);
            if (IsLogginActive())
            {
                WriteToLog(1.0, M_cRd, h, t_fb, EqFcfbRdBeamFlangeAndWeb);
            }

            return EqFcfbRdBeamFlangeAndWeb;
        }

        #endregion
    }
    #endregion
}
