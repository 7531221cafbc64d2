/*
 * Computes a member's buckling resistance as reduction factor times area times yield strength over
 * the partial factor, optionally scaled by a multiplier. Each Calc overload evaluates the
 * expression first and then, only if logging is active, hands the inputs and finished result to
 * WriteToLog. The overload without a multiplier passes 1, so both share one logging routine.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    //EN 1993-1-1 Eq 6.47
    public class EqDesignBucklingResistanceMemberClass1_2_3 : EqEquation
    {
        /// <summary>
        /// Array indices 0 to 5 are fixed marker strings and 6 is the display name. The rest are
        /// symbol names followed by the formatted numbers, so the second half of each template
        /// repeats the first with values substituted.
        /// </summary>
        static void WriteToLog(double TimesFactor, double buckRedFac, double A, double f_y, double gamma_M1, double Result) 
        {
            // When the multiplier is shown it takes index 7 and every later index moves up by one.
            // That is why the two templates number their slots differently, so keep the trailing
            // index comments in step when editing either array.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(374),   //Beams and column members– Cross-section verification – Buckling resistance of members with class 1-3 cross-sections
                    TimesFactor.ToSmartString(DataType.Dimensionless),           //{7}
                    Nomenclature.DisplayName(80),    //{8} - Chi
                    Nomenclature.DisplayName(1),     //{9} - A
                    Nomenclature.DisplayName(194),   //{10} - f_y
                    Nomenclature.DisplayName(213),   //{11} - gamma_M1
                    buckRedFac.ToSmartString(DataType.Dimensionless),            //{12}
                    A.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //{13}
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{14}
                    gamma_M1.ToSmartString(DataType.Dimensionless),              //{15}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //{16}
                    },
                    "pt. 1-1 Eq. 6.47", EQuationPriority.High); //Eq 6.47
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(374),   //Beams and column members– Cross-section verification – Buckling resistance of members with class 1-3 cross-sections
                    Nomenclature.DisplayName(80),    //{7} - Chi
                    Nomenclature.DisplayName(1),     //{8} - A
                    Nomenclature.DisplayName(194),   //{9} - f_y
                    Nomenclature.DisplayName(213),   //{10} - gamma_M1
                    buckRedFac.ToSmartString(DataType.Dimensionless),            //{11}
                    A.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //{12}
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{13}
                    gamma_M1.ToSmartString(DataType.Dimensionless),              //{14}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //{15}
                    },
                    "pt. 1-1 Eq. 6.47", EQuationPriority.High); //Eq 6.47
            return;

        }

        /// <summary>
        /// Calculates EqDesignBucklingResistanceMemberClass1-2-3.
        /// </summary>
        public static double Calc(double TimesFactor, double buckRedFac, double A, double f_y, double gamma_M1)
        {
            // Example: chi 0.8, A 1000, f_y 355 and gamma_M1 1.0 give 284000, and a multiplier of
            // 2 gives 568000. A zero gamma_M1 yields infinity or NaN rather than an exception,
            // since this is double arithmetic.
            double res = TimesFactor * ((buckRedFac * A * f_y) / gamma_M1);
            // The log receives the already computed value, so enabling logging never changes what
            // is returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, buckRedFac, A, f_y, gamma_M1, res);
            return res;
        }

        /// <summary>
        /// Calculates EqDesignBucklingResistanceMemberClass1-2-3.
        /// </summary>
        public static double Calc(double buckRedFac, double A, double f_y, double gamma_M1)
        {
            // Same expression with the multiplier fixed at 1, and 1 is what the log is told.
            double res = (buckRedFac * A * f_y) / gamma_M1;
            if (IsLogginActive()) WriteToLog(1, buckRedFac, A, f_y, gamma_M1, res);
            return res;
        }
    }
}
