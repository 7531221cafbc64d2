/*
 * Returns the smaller of sqrt(2*M_pe/(t*f_y)) and z_hs, optionally multiplied by a times factor,
 * and logs the worked form when logging is on. Each Calc overload computes the value with
 * Math.Sqrt and MathEx.Min. It then hands its inputs and result to WriteToLog, which chooses
 * between two format strings and sends the line to AddEquationToLog under the DG21 Sec. 4.11
 * reference.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeCapPlateOnlyPlasticHingeZe : EqEquation
    {
        /// <summary>
        /// Writes the exponent 1/2 between two copies of the slot 1 token and wraps each formatted
        /// value in the slot 2 token. M_pe is formatted as a moment and f_y as a stress, while t,
        /// z_hs and the result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pe, double t, double f_y, double z_hs,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot 7 holds the factor and is used twice. The symbols M_pe, t, f_y and z_hs
                // occupy slots 8 to 11 and their values slots 12 to 15, in the same order.
                AddEquationToLog("{6} = {7} * (Min((2*{8}/({9}*{10})){1}1/2{1}, {11})) = {7} * (Min((2*{12}/({13}*{14})){1}1/2{1}, {15})) = {5}{16}{5}", new string[] {
                    "~*s~",    //Dim warning text light On 
                    "~*S~",    //Dim error text light On 
                    "~Unit1~", //Color Unit1 
                    "~symbol~",//Text under the equation of symbols 
                    "~*I~",    //Text of symbol definition
                    "~*B~",    //Result
                    Nomenclature.DisplayName(ENomenclature.z_e),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(ENomenclature.M_pe),
                    Nomenclature.DisplayName(ENomenclature.t),
                    Nomenclature.DisplayName(ENomenclature.f_y),
                    Nomenclature.DisplayName(ENomenclature.Z_hs),
                    M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the symbols move to slots 7 to 10 and the values to slots 11
                // to 14, with the result in slot 15.
                AddEquationToLog("{6} = Min((2*{7}/({8}*{9})){1}1/2{1}, {10}) = Min((2*{11}/({12}*{13})){1}1/2{1}, {14}) = {5}{15}{5}", new string[] {
                    "~*s~",     //Dim warning text light On 
                    "~*S~",    //Dim error text light On 
                    "~Unit1~", //Color Unit1 
                    "~symbol~",//Text under the equation of symbols 
                    "~*I~",    //Text of symbol definition
                    "~*B~",     //Result
                    Nomenclature.DisplayName(ENomenclature.z_e),
                    Nomenclature.DisplayName(ENomenclature.M_pe),
                    Nomenclature.DisplayName(ENomenclature.t),
                    Nomenclature.DisplayName(ENomenclature.f_y),
                    Nomenclature.DisplayName(ENomenclature.Z_hs),
                    M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double M_pe, double t, double f_y, double z_hs)
        {
            // Example: M_pe = 37500, t = 10 and f_y = 300 give 2*37500/3000 = 25, whose square
            // root is 5. With z_hs = 8 the result is 5; with z_hs = 4 it is 4. The factor then
            // scales whichever term was chosen.
            var equation = TimesFactor *( MathEx.Min( Math.Sqrt( 2d * M_pe / (t* f_y)), z_hs));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pe, t, f_y,z_hs , equation);
            }
            return equation;
        }

        public static double Calc(double M_pe, double t , double f_y, double z_hs)
        {
            // Same selection without the factor; the log call passes 1 in its place.
            var equation = MathEx.Min(Math.Sqrt(2d * M_pe / (t * f_y)), z_hs);
            if (IsLogginActive())
            {
                WriteToLog(1, M_pe, t, f_y, z_hs, equation);
            }
            return equation;
        }
    }
}
