/*
 * Computes the block tearing resistance variant in which the tension term is halved: 0.5 times f_u
 * times net tension area over gamma_M2, plus f_y times net shear area over the square root of 3
 * over gamma_M0. The result can be scaled by a multiplier. Each Calc overload computes before
 * optionally logging. The overload without a multiplier forwards 1 to WriteToLog, which chooses
 * between two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    //EN 1993-1-8 Eq 3.10
    public class EqDesignEccentricBlockTearingResistance : EqEquation
    {
        /// <summary>
        /// The templates print the 0.5 and the 1/(3)^0.5 as literal text, so changing either
        /// constant in Calc also means changing both templates here. Symbol names come first and
        /// the formatted values follow in parameter order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y, double A_nv, double gamma_M0, double Result)
        {
            // When the multiplier is shown it fills index 7 and the remaining slots shift up by
            // one relative to the plain template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}*{9}/{10} + (1/(3){1}0.5{1})*{11}*{12}/{13}) = {7} * (0.5*{14}*{15}/{16} + (1/(3){1}0.5{1})*{17}*{18}/{19}) = {5}{20}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(496),   //Beams and column members– Cross-section verification – Design block tearing resistance
                    TimesFactor.ToSmartString(DataType.Dimensionless),           //{7}
                    Nomenclature.DisplayName(179),   //{8} - f_u
                    Nomenclature.DisplayName(11),    //{9} - A_nt
                    Nomenclature.DisplayName(214),   //{10} - gamma_M2
                    Nomenclature.DisplayName(194),   //{11} - f_y
                    Nomenclature.DisplayName(12),    //{12} - A_nv
                    Nomenclature.DisplayName(212),   //{13} - gamma_M0
                    f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{14}
                    A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),   //{15}
                    gamma_M2.ToSmartString(DataType.Dimensionless),              //{16}
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{17}
                    A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),   //{18}
                    gamma_M0.ToSmartString(DataType.Dimensionless),              //{19}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //{20}
                    },
                    "pt. 1-8 Eq. 3.10", EQuationPriority.High); //Eq 3.10
            else
                AddEquationToLog("{6} = 0.5*{7}*{8}/{9} + (1/(3){1}0.5{1})*{10}*{11}/{12} = 0.5*{13}*{14}/{15} + (1/(3){1}0.5{1})*{16}*{17}/{18} = {5}{19}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(496),   //Beams and column members– Cross-section verification – Design block tearing resistance
                    Nomenclature.DisplayName(179),   //{7} - f_u
                    Nomenclature.DisplayName(11),    //{8} - A_nt
                    Nomenclature.DisplayName(214),   //{9} - gamma_M2
                    Nomenclature.DisplayName(194),   //{10} - f_y
                    Nomenclature.DisplayName(12),    //{11} - A_nv
                    Nomenclature.DisplayName(212),   //{12} - gamma_M0
                    f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{13}
                    A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),   //{14}
                    gamma_M2.ToSmartString(DataType.Dimensionless),              //{15}
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //{16}
                    A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),   //{17}
                    gamma_M0.ToSmartString(DataType.Dimensionless),              //{18}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //{19}
                    },
                    "pt. 1-8 Eq. 3.10", EQuationPriority.High); //Eq 3.10
            return;
        }

        /// <summary>
        /// Calculates EqDesignEccentricBlockTearingResistance.
        /// </summary>
        public static double Calc(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y, double A_nv, double gamma_M0)
        {
            // Only the tension term is halved; the shear term is the same as in the concentric
            // equation. Example: f_u 360, A_nt 500, gamma_M2 1.25 gives 0.5*144000 = 72000; f_y
            // 235, A_nv 1000, gamma_M0 1.0 gives about 135677; the total is about 207677.
            // Left-to-right evaluation makes the shear term (f_y*A_nv/sqrt(3))/gamma_M0.
            double res = TimesFactor * (0.5 * f_u * A_nt / gamma_M2 + 1 / Math.Pow(3, 0.5) * f_y * A_nv / gamma_M0);
            // The logged result is exactly the returned one, since logging happens after res is
            // fixed.
            if (IsLogginActive()) WriteToLog(TimesFactor, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, res);
            return res;

        }

        /// <summary>
        /// Calculates EqDesignEccentricBlockTearingResistance.
        /// </summary>
        public static double Calc(double f_u, double A_nt, double gamma_M2, double f_y, double A_nv, double gamma_M0)
        {
            // Same sum without the multiplier. Zero partial factors give infinite terms instead of
            // exceptions.
            double res = 0.5 * f_u * A_nt / gamma_M2 + 1 / Math.Pow(3, 0.5) * f_y * A_nv / gamma_M0;
            if (IsLogginActive()) WriteToLog(1, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, res);
            return res;

        }
    }
}
