/*
 * Reduces a characteristic shear resistance for a grout layer. The result is (1 - c * t_grout) *
 * k_51 * V_Rks, where c is 0.015 on the CalcTrue path and 0.01 on the CalcFalse path. Condition
 * returns the cracked-concrete flag unchanged, and the caller uses it to choose between the two
 * paths. Each public method computes first; only when logging is active does it pass the inputs
 * and result to a private writer, which adds a medium-priority line. Overloads without a
 * multiplier log with 1.0 so the writer can show the plain form.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceWithGrouting : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Logs the cracked-concrete check and its outcome. Unlike the other writers here, it has
        /// no multiplier branch.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.CrackedConcrete), CrackedConcrete.ToString(), System.Convert.ToString( Result)}, "", CFEquation.EQuationPriority.Medium);
        }

        /// <summary>
        /// Shows the 0.015 formula first with symbol names and then with formatted numbers. t_grout
        /// is displayed as a length, V_Rks and the result as forces, and k_51 without a unit.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_grout, double k_51, double V_Rks, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((1.0 - 0.015*{8})*{9}*{10}) = {7} * ((1.0 - 0.015*{11})*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRkGroutingFactor), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k51), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(k_51, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = (1.0 - 0.015*{7})*{8}*{9} = (1.0 - 0.015*{10})*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRkGroutingFactor), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k51), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(k_51, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Mirror of WriteCalcTrueToLog with the coefficient 0.01, carrying its own reference
        /// string in both formats.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_grout, double k_51, double V_Rks, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((1.0 - 0.01*{8})*{9}*{10}) = {7} * ((1.0 - 0.01*{11})*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRkGroutingFactor), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k51), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(k_51, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "[EC2-4] Eq. 7.35", CFEquation.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = (1.0 - 0.01*{7})*{8}*{9} = (1.0 - 0.01*{10})*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRkGroutingFactor), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k51), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.VRk), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(k_51, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(V_Rks, General.Core.DataType.force, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.force, "{2}[", "]{2}")}, "[EC2-4] Eq. 7.35", CFEquation.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Returns the flag unchanged: true leads to CalcTrue and false leads to CalcFalse.
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            bool Result = CrackedConcrete;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteConditionToLog(CrackedConcrete, Result);
            }

            return Result;
        }

        /// <summary>
        /// The 0.015 coefficient multiplies the raw t_grout with no unit factor, so the result
        /// depends on the unit t_grout is given in. Example: t_grout 10, k_51 0.8 and V_Rks 100
        /// give (1 - 0.15) * 0.8 * 100 = 68. Nothing bounds the bracket, so a t_grout above about
        /// 66.7 makes the bracket, and therefore the result, negative.
        /// </summary>
        public static double CalcTrue(double t_grout, double k_51, double V_Rks)
        {
            double Result = (1.0-0.015*t_grout)*k_51*V_Rks;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, t_grout, k_51, V_Rks, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// The multiplier scales the whole product, so TimesFactor 0.5 with the inputs above gives
        /// 0.5 * 68 = 34.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_grout, double k_51, double V_Rks)
        {
            double Result = TimesFactor*(1.0-0.015*t_grout)*k_51*V_Rks;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t_grout, k_51, V_Rks, Result);
            }
            
            return Result;
        }

        /// <summary>
        /// Example: t_grout 10, k_51 0.8 and V_Rks 100 give (1 - 0.1) * 0.8 * 100 = 72, which is
        /// more than the 0.015 path gives for the same thickness. Here the bracket reaches zero at
        /// a t_grout of 100 and goes negative beyond that.
        /// </summary>
        public static double CalcFalse(double t_grout, double k_51, double V_Rks)
        {
            double Result = (1.0-0.01*t_grout)*k_51*V_Rks;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, t_grout, k_51, V_Rks, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Multiplied form: TimesFactor 2 with those inputs gives 2 * 72 = 144.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_grout, double k_51, double V_Rks)
        {
            double Result = TimesFactor*(1.0-0.01*t_grout)*k_51*V_Rks;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_grout, k_51, V_Rks, Result);
            }
            
            return Result;
        }
    }
}
