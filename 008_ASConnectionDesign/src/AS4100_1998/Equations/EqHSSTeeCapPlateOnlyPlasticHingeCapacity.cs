/*
 * Evaluates phi * (4*M_pe/z_e + 2*t*phi_m*f_y*(w_e + z_e)), optionally scaled by a times factor,
 * and records the substituted equation in the shared log. Both Calc overloads compute the value
 * first. Only if logging is active do they pass every input plus the result to WriteToLog, which
 * renders either the factored or the unfactored form at high log priority. z_e appears twice in
 * the expression, once as a divisor and once inside the final bracket, so the log reuses its slots
 * for both places.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeCapPlateOnlyPlasticHingeCapacity : EqEquation
    {
        /// <summary>
        /// Symbols and values follow the formula order. M_pe is formatted as a moment, f_y as a
        /// stress, the lengths as lengths and the result as a force. phi and phi_m are written
        /// without a DataType, so they carry no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double M_pe, double z_e, double t,
            double phi_m, double f_y, double w_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form slot 10 (the z_e symbol) and slot 17 (its value) each occur
                // twice, mirroring the two uses of z_e in Calc, and slot 7, the factor, leads both
                // brackets.
                AddEquationToLog("{6} = {7} * ({8}*(4*{9}/{10} + 2*{11}*({12}*{13})*({14} + {10}))) = {7} * ({15}*(4*{16}/{17} + 2*{18}*({19}*{20})*({21} + {17}))) = {5}{22}{5}", new string[] {
               "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.N_tf),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.phi),
                Nomenclature.DisplayName(ENomenclature.M_pe),
                Nomenclature.DisplayName(ENomenclature.z_e),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.phi_m),
                Nomenclature.DisplayName(ENomenclature.f_y),
                Nomenclature.DisplayName(ENomenclature.w_e),
                phi.ToSmartString(),
                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                z_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                phi_m.ToSmartString(),
                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.High);
            }
            else
            {
                // Unfactored, slot 7 is the phi symbol and slot 14 its value, so every index after
                // slot 6 sits one lower than in the factored branch. The result moves to slot 21.
                AddEquationToLog("{6} = {7}*(4*{8}/{9} + 2*{10}*({11}*{12})*({13} + {9})) = {14}*(4*{15}/{16} + 2*{17}*({18}*{19})*({20} + {16})) = {5}{21}{5}", new string[] {
                "~*s~",    //Dim warning text light On 
                "~*S~",    //Dim error text light On 
                "~Unit1~", //Color Unit1 
                "~symbol~",//Text under the equation of symbols 
                "~*I~",    //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.N_tf),
                Nomenclature.DisplayName(ENomenclature.phi),
                Nomenclature.DisplayName(ENomenclature.M_pe),
                Nomenclature.DisplayName(ENomenclature.z_e),
                Nomenclature.DisplayName(ENomenclature.t),
                Nomenclature.DisplayName(ENomenclature.phi_m),
                Nomenclature.DisplayName(ENomenclature.f_y),
                Nomenclature.DisplayName(ENomenclature.w_e),
                phi.ToSmartString(),
                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),    
                z_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),      
                phi_m.ToSmartString(),   
                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double M_pe, double z_e, double t, 
            double phi_m, double f_y, double w_e)
        {
            // Example: phi = 0.9, M_pe = 1000, z_e = 50, t = 10, phi_m = 1, f_y = 300, w_e = 40.
            // Then 4*1000/50 = 80 and 2*10*300*90 = 540000, so 0.9 * 540080 = 486072 before the
            // factor. A z_e of zero makes the first term a floating-point division by zero rather
            // than an exception.
            var equation = TimesFactor * (phi*(4d * M_pe / z_e + 2d * t * (phi_m * f_y) * (w_e + z_e)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, M_pe, z_e, t, phi_m, f_y, w_e, equation);
            }
            return equation;
        }

        public static double Calc(double phi, double M_pe, double z_e, double t,
            double phi_m, double f_y, double w_e)
        {
            // Same expression without the factor; logging passes 1 as the factor.
            var equation = phi * (4d * M_pe / z_e + 2d * t * (phi_m * f_y) * (w_e + z_e));
            if (IsLogginActive())
            {
                WriteToLog(1, phi, M_pe, z_e, t, phi_m, f_y, w_e, equation);
            }
            return equation;
        }
    }
}
