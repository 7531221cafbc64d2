/*
 * Computes sqrt(A_1req) + Delta_dim, optionally scaled by a TimesFactor, citing AISC DG1 Sec.
 * 3.1.4, and logs the working at high priority when logging is active. A_1req is formatted as an
 * area, while Delta_dim and the result are formatted as lengths. The unfactored overload reuses
 * the logger with a factor of 1.
 */
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //AISC DG1 Sec. 3.1.4
    public class EqBasePlateEffLongDim : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double A_1req, double Delta_dim, double Result)
        {
            // Both templates express the square root with the text 1/2 placed between {1} slots,
            // matching Math.Sqrt in Calc.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * (({8}){1}1/2{1} + {9}) = {7} * (({10}){1}1/2{1} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(76), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(1), NomenclatureBasePlate.DisplayName(34), A_1req.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.High);
            
            else AddEquationToLog("{6} = ({7}){1}1/2{1} + {8} = ({9}){1}1/2{1} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(76), NomenclatureBasePlate.DisplayName(1), NomenclatureBasePlate.DisplayName(34), A_1req.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double A_1req, double Delta_dim)
        {
            // Example: A_1req 40000 and Delta_dim 47.5 give 200 + 47.5 = 247.5. A negative A_1req
            // makes Math.Sqrt return NaN, which carries into the result and the log.
            double calcState = TimesFactor * (Math.Sqrt(A_1req) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_1req, Delta_dim, calcState);
            return calcState;
        }

        public static double Calc(double A_1req, double Delta_dim)
        {
            double calcState = (Math.Sqrt(A_1req) + Delta_dim);
            if (IsLogginActive()) WriteToLog(1, A_1req, Delta_dim, calcState);
            return calcState;
        }

        #endregion
    }
}
