/*
 * Computes a tensile strength as PhiOmega × F_y × A_g, optionally scaled by TimesFactor. When
 * logging is active, it records the result as "Eq. D2-1" at high priority. Calc does the
 * arithmetic, then WriteToLog writes a factored or an unfactored template built from
 * EquationNomenclatureAISC360 symbols and formatted numbers.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 D2. : Tensile  Strength  of  Members for Yielding in the Gross Section.
    /// </summary>
	public class EqMemberTensileYielding: EqEquation
    {
        /// <summary>
        /// Tensile  Strength  of  Members for Yielding in the Gross Section.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
        {
            // The factor is labelled with the Phi symbol, while the number printed beside it is
            // whatever PhiOmega holds.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // EQ. D2.1
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pn), //6
                DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi),//8
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),//9
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),//10
                DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//11
                DoubleExtension.ToSmartString(F_y, DataType.Fy, "{2}[","]{2}"),//12
                DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[","]{2}"),//13
                DoubleExtension.ToSmartString(Result, DataType.LoadLb,"{2}[","]{2}")},//14
                "Eq. D2-1", EQuationPriority.High);//Sec. D2.1
            }
            else
            {
                // These entries carry no index comments. By position, after the six fixed tokens,
                // they run {6} Pn, {7} to {9} symbols, {10} to {12} values and {13} the result.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Pn),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),
                DoubleExtension.ToSmartString(F_y, DataType.Fy,"{2}[","]{2}"),
                DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[","]{2}"),
                DoubleExtension.ToSmartString(Result, DataType.LoadLb, "{2}[","]{2}")},
                "Eq. D2-1", EQuationPriority.High);//Sec. D2.1
            }
            
        }

        /// <summary>
        /// Logging happens only after Result is fixed, so switching logging on or off never changes
        /// the returned strength.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            // Example: PhiOmega 0.9, F_y 50 and A_g 10 give 450, and a TimesFactor of 0.5 gives
            // 225. Zero or negative inputs are not rejected.
            double Result = TimesFactor * (PhiOmega * F_y * A_g);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, A_g, Result);          
            return Result;
        }

        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            // Unfactored form with its own copy of the product, logging with a factor of 1.
            double Result = PhiOmega * F_y * A_g;
            if (IsLogginActive()) 
                WriteToLog(1, PhiOmega, F_y, A_g, Result);
            return Result;
        }
	}
}
