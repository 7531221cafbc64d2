using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Resistance factor k51 from EN 1992-4 Sec. 7.2.2.3.1. It is 1.0 for ductile steel and 0.8
    /// otherwise. The caller uses Condition to choose between CalcTrue and CalcFalse.
    /// </summary>
    public class EqFastenerShearNonDuctileSteelResistanceFactor : EqEquation
    {

        //In EN1993-05 Section 7.2.2.3.1 EN1992 4-4

        /// <summary>
        /// Writes on equation which defines which value shall be used.
        /// </summary>
        private static void WriteConditionToLog(bool DuctileSteel, bool Result)
        {
            //EQUATION
            //EN1993: Section 7.2.1.1; Section 7.2.2.3.1
            //if the steel member is ductile use k51 = 1.0; if the steel is not ductile use 0.8

            AddEquationToLog(EquationFormat: "{6}{3} ® {3}{5}{8}{5}",
            Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.DUCTILE),
                    DuctileSteel.ToString(),
                    Convert.ToString(Result)},
            Reference: "", EQuationPriority.Low);
        }


        /// <summary>
        /// Writes on equation which defines which value shall be used.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            //EQUATION: k51 = 1.0
            if (MustApplyTimesFactor(TimesFactor))
            {//equation with times factor
                AddEquationToLog(EquationFormat: "{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51),
                            TimesFactor.ToSmartString(dataType: DataType.F0),
                            Result.ToSmartString(dataType: DataType.F0)},
                    Reference: "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Low);
            }
            else
            {//equation without times factor
                AddEquationToLog(EquationFormat: "{6} = 1.0",
                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51)},
                    Reference: "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Low);
            };
        }

        /// <summary>
        /// Writes on equation which defines which value shall be used.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            //EQUATION: k51 = 0.8
            if (MustApplyTimesFactor(TimesFactor))
            {//equation with times factor
                AddEquationToLog(EquationFormat: "{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}",
                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51),
                            TimesFactor.ToSmartString(dataType: DataType.F0),
                            Result.ToSmartString(dataType: DataType.F0)},
                    Reference: "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Low);
            }
            else
            {//equation without times factor
                AddEquationToLog(EquationFormat: "{6} = 0.8",
                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k51)},
                    Reference: "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.Low);
            };
        }

        /// <summary>
        /// Calculates Result = Ductile (true)
        /// </summary>
        public static bool Condition(bool DuctileSteel)
        {
            // The condition is the ductility flag itself. It is routed through this method so the
            // decision appears in the report.
            bool calcResult = DuctileSteel;//EQUATION
            // The condition is logged at low priority and without a code reference, unlike the
            // value equations.
            if (IsLogginActive()) WriteConditionToLog(DuctileSteel: DuctileSteel, Result: calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = 1.0
        /// </summary>
        public static double CalcTrue()
        {
            // The literal 1.0 here must stay in step with the "1.0" written in WriteCalcTrueToLog,
            // because the log text is fixed rather than formatted from this value.
            double calcResult = 1.0;//EQUATION
            // Passing 1 means MustApplyTimesFactor treats this as having no factor, so the short
            // form "k51 = 1.0" is logged.
            if (IsLogginActive()) WriteCalcTrueToLog(1, Result: calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = TimesFactor * 1.0
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            // Example: a TimesFactor of 0.5 gives 0.5. The result is logged with F0 formatting,
            // which may display a rounded value.
            double calcResult = TimesFactor * 1.0;//EQUATION
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor: TimesFactor, Result: calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = 0.8
        /// </summary>
        public static double CalcFalse()
        {
            // The literal 0.8 here must stay in step with the "0.8" hard-coded in
            // WriteCalcFalseToLog.
            double calcResult = 0.8;//EQUATION
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor: 1.0, Result: calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = TimesFactor * 0.8
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            // Example: a TimesFactor of 2 gives 1.6. As with CalcTrue, the log prints the result
            // using F0 formatting.
            double calcResult = TimesFactor * 0.8;//EQUATION
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor: TimesFactor, Result: calcResult);
            return calcResult;
        }

    }
}
