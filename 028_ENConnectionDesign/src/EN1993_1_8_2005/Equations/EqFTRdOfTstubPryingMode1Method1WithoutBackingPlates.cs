/*
 * Computes a tension resistance as 4*M_pl1Rd/m, optionally scaled by TimesFactor. Each Calc
 * returns the computed value. When IsLogginActive is true, it also passes the inputs and result to
 * WriteToLog, which records the equation symbolically and numerically against pt.1-8 Table 6.2.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode1Method1WithoutBackingPlates : EqEquation
    {
        /// <summary>
        /// Example: TimesFactor 2, M_pl1Rd 1000, m 50 gives 2 * (4*1000/50) = 160. For equal inputs
        /// this is twice the EqFTRdOfTstubNoPrying value. An m of zero gives infinity rather than
        /// an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double M_pl1Rd, double m)
        {
            double result = TimesFactor * (4 * M_pl1Rd / m);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pl1Rd, m, result);
    
            return result;
        }
        /// <summary>
        /// This overload omits the scaling and passes 1 to WriteToLog purely for template
        /// selection.
        /// </summary>
        public static double Calc(double M_pl1Rd, double m)
        {
            double result = (4 * M_pl1Rd / m);
            if (IsLogginActive())
                WriteToLog(1, M_pl1Rd, m, result);
            return result;
        }

        /// <summary>
        /// The result is labelled with the same DisplayName entry as in the backing-plate variant,
        /// so both resistances print under one symbol. The factored template repeats {7} so that
        /// the factor appears in both the symbolic and the numeric halves.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pl1Rd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * (4*{8}/{9}) = {7} * (4*{10}/{11}) = {5}{12}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 4*{7}/{8} = 4*{9}/{10} = {5}{11}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
