/*
 * Computes a bearing resistance in force units as 640000 MPa × phi_bi × w_c × (t_b + 10 t_c) /
 * (h_c / w_c)², optionally multiplied by TimesFactor. Both Calc overloads compute the value first.
 * Then, only while IsLogginActive reports true, they hand every input and the result to
 * WriteToLog, which builds a substituted formula text for the equation log inherited from
 * EqEquation. The class keeps no state of its own, so calls need no particular order.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberClass3Or4CompressionFlangeBearingResistance : EqEquation
    {        
        /// <summary>
        /// Each {n} in the templates indexes into the string array. The first six entries fill {0}
        /// to {5}, the NomenclatureStiffeners symbol names fill the next slots, and the formatted
        /// values follow. Inserting a term therefore means renumbering every later slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_bi, double w_c, double t_b, double t_c, double h_c, double Result)
        {
            // When this test is false, the factor is left out of both the text and the array.
            // Every later index in the second template is then one lower than in the first.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * (640000 {2}[MPa]{2}*{8}*{9}*({10} + 10*{11})/({12}/{9})" +
                    "{1}2{1}) = {7} * (640000 {2}[MPa]{2}*{13}*{14}*({15} + 10*{16})/({17}/{14})" +
                    "{1}2{1}) = {5}{18}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(5), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(30), NomenclatureStiffeners.DisplayName(48), NomenclatureStiffeners.DisplayName(35), NomenclatureStiffeners.DisplayName(36), NomenclatureStiffeners.DisplayName(22), phi_bi.ToSmartString(), w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Cl. 21.3 (a)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = 640000 {2}[MPa]{2}*{7}*{8}*({9} + 10*{10})/({11}/{8})" +
                    "{1}2{1} = 640000 {2}[MPa]{2}*{12}*{13}*({14} + 10*{15})/({16}/{13})" +
                    "{1}2{1} = {5}{17}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(5), NomenclatureStiffeners.DisplayName(30), NomenclatureStiffeners.DisplayName(48), NomenclatureStiffeners.DisplayName(35), NomenclatureStiffeners.DisplayName(36), NomenclatureStiffeners.DisplayName(22), phi_bi.ToSmartString(), w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Cl. 21.3 (a)", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi_bi, double w_c, double t_b, double t_c, double h_c)
        {
            // The MPa constant is built from Force.N and Length.mm, so the product lands in the
            // internal force unit. Example: phi_bi 0.8, w_c 10 mm, t_b 20 mm, t_c 15 mm and h_c
            // 300 mm give 170 mm and (300/10)² = 900, so 640000 × 0.8 × 10 × 170 / 900 ≈ 967111 N.
            // An h_c of zero yields infinity rather than an exception.
            double Result = TimesFactor *
                (
                    640000 * Force.N / Length.mm / Length.mm * phi_bi * w_c * (t_b + 10 * t_c) / Math.Pow(h_c / w_c, 2)
                );
            // Logging has to follow the calculation because the log line ends with the computed
            // result.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_bi, w_c, t_b, t_c, h_c, Result);
            return Result;
        }
        /// <summary>
        /// The same formula without a factor. It passes 1 as the factor to WriteToLog, so
        /// MustApplyTimesFactor decides whether a factor of 1 is shown.
        /// </summary>
        public static double Calc(double phi_bi, double w_c, double t_b, double t_c, double h_c)
        {
            double Result =  
                (
                    640000 * Force.N / Length.mm / Length.mm * phi_bi * w_c * (t_b + 10 * t_c) / Math.Pow(h_c / w_c, 2)
                );
            if (IsLogginActive())
                WriteToLog(1, phi_bi, w_c, t_b, t_c, h_c, Result);
            return Result;
        }
    }
}
