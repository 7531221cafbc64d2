using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Minimum gross area in shear.
    /// </summary>
    public class EqShearGrossArea : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Write information to log
        /// </summary>
        ///
        private static void WriteToLog(
            double TimesFactor,
            double L_ev,
            double n,
            double spa_V,
            double t_p,
            double Result)
        {
            // As in the flexure equation, the multiplied form is logged only when the factor must
            // be applied, and the overload without a factor passes 1.
            if (MustApplyTimesFactor (TimesFactor))
            {  
            // {7} is the factor and is reused on both sides, so the names are {8}-{11}, the values
            // {12}-{15} and the result {16}. n is written as a plain fraction, not a distance, and
            // the entry is logged at low priority under Sec. J4-3.
            AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                             new[]
                             {
                                 "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                 EquationNomenclatureAISC360.DisplayName(19),
                                 TimesFactor.ToSmartString(DataType.Fraction),
                                 EquationNomenclatureAISC360.DisplayName(381),
                                 EquationNomenclatureAISC360.DisplayName(487),
                                 EquationNomenclatureAISC360.DisplayName(690),
                                 EquationNomenclatureAISC360.DisplayName(726),
                                 L_ev.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 n.ToSmartString(DataType.Fraction),
                                 spa_V.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                             }, "Sec. J4-3", EQuationPriority.Low);
            }
            else

            {
                // Without the factor, the slots shift down by one: names {7}-{10}, values
                // {11}-{14} and result {15}. The array order must keep matching the format.
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}", new[]
                                                                                              {
                                                                                                  "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                                                                                  EquationNomenclatureAISC360.DisplayName(19),
                                                                                                  EquationNomenclatureAISC360.DisplayName(381),
                                                                                                  EquationNomenclatureAISC360.DisplayName(487),
                                                                                                  EquationNomenclatureAISC360.DisplayName(690),
                                                                                                  EquationNomenclatureAISC360.DisplayName(726),
                                                                                                  L_ev.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 n.ToSmartString(DataType.Fraction),
                                 spa_V.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                                                                                              }, "Sec. J4-3", EQuationPriority.Low);
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Calculate minimum gross area.
        /// </summary>
        ///
        /// <param name="TimesFactor">  The times factor for multiple plates. </param>
        /// <param name="L_ev">                 The minimum edge distance for Members subjected to shear
        ///  H or W or S - vertical edge direction. </param>
        /// <param name="n">        The number of vertical rows of fasteners. </param>
        /// <param name="spa_V"> Minimum spacing between bolts, vertical direction. </param>
        ///  <param name="t_p">     The plate thickness. </param>
        ///
        /// References:
        /// AISC 360-16, Structural member, Horizontal edge shear yielding limit state, per Eq. J4-2.
        ///  These equations are for bolt spacing satisfying limit. LRFD and ASD use the same equation without a phi/omega ratio.
        ///
        ///
        /// <returns>   A double. </returns>
        public static double Calc(double TimesFactor, double L_ev, double n,
                        double spa_V, double t_p)

        {
            // The shear length is the edge distance plus one spacing for each gap between the n
            // rows, and it is multiplied by the thickness. Example: L_ev 1.5, n 3, spa_V 3 and t_p
            // 0.5 give (1.5 + 2*3)*0.5 = 3.75, and a factor of 2 makes this 7.5. With n = 1, only
            // L_ev * t_p remains.
            double Result = TimesFactor * ((L_ev + (n - 1) * spa_V) * t_p);
                       // The result is final before logging, so logging does not affect the
                       // returned area.
                       if (IsLogginActive())
                WriteToLog(TimesFactor, L_ev, n, spa_V, t_p, Result);
            return Result;
        }
 
        /// <summary>
        /// Calculate minimum gross area.
        /// </summary>
        ///
        /// <param name="L_ev">                 The minimum edge distance for Members subjected to shear
        ///  H or W or S - vertical edge direction. </param>
        /// <param name="n">        The number of vertical rows of fasteners. </param>
        /// <param name="spa_V"> Minimum spacing between bolts, vertical direction. </param>
        ///  <param name="t_p">     The plate thickness. </param>
        ///
        /// References:
        /// AISC 360-16, Structural member, Horizontal edge shear yielding limit state, per Eq. J4-2.
        ///  These equations are for bolt spacing satisfying limit. LRFD and ASD use the same equation without a phi/omega ratio.
        ///
        ///
        /// <returns>   A double. </returns>
        public static double Calc( double L_ev, double n,
                       double spa_V, double t_p)
        {
            // This is the same area with the factor fixed at 1. n is a double and is used as
            // given, without rounding to a whole row count.
            double Result = (L_ev + (n - 1) * spa_V) * t_p;
            if (IsLogginActive())
                WriteToLog(1, L_ev, n, spa_V, t_p, Result);
            return Result;
        }

        #endregion Public Methods
    }
}
