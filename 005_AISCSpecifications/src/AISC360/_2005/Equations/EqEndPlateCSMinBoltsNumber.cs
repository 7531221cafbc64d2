namespace AISCSpecifications.AISC360._2005.Equations {
    using AISCSpecifications;
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Minimum Bolts number&quot; for clip angle employing a bearing 
    ///             type connection, in End Plate Design of W, HSS and M shapes AISC-360-05.
    /// 
    ///             Equation number: (*43-*43)
    /// 
    /// </summary>
    public class EqEndPlateCSMinBoltsNumber : EqEquation
    {
        /// <summary>
        /// Only the constant is written. The minimum does not depend on any input, so no values
        /// appear in the entry.
        /// </summary>
        private static void WriteToLog(int Result)
        {
            AddEquationToLog("{6} = trunc(4)", 
                             new string[] {
                                     "~*s~", 
                                     "~*S~", 
                                     "~Unit1~", 
                                     "~symbol~", 
                                     "~*I~", 
                                     "~*B~", 
                                     EquationNomenclatureAISC360.DisplayName(513)}, 
                             "", 
                             EQuationPriority.Low);
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static int Calc()
        {
            // The minimum is fixed at four bolts and returned as an int. There is no factored
            // overload, so this always returns 4.
            int N_bolts_min = MathExtensions.MathEx.Trunc(4d);
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSMinBoltsNumber.IsLogginActive())
            {
                WriteToLog(N_bolts_min);
            }
            return N_bolts_min;
        }
    }
}
