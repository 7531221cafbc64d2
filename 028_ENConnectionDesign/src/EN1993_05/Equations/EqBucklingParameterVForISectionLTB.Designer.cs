using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBucklingParameterVForISectionLTB : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double lambda_z, Double h, Double t_f)
        {
            Double Result = TimesFactor * (1 / Math.Pow(1.0 + 1.0 / 20.0 * Math.Pow(lambda_z / (h / t_f), 2), 0.25));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, lambda_z, h, t_f, Result);
            }

            return Result;
        }

        public static Double Calc(Double lambda_z, Double h, Double t_f)
        {
            Double Result = 1 / Math.Pow(1.0 + 1.0 / 20.0 * Math.Pow(lambda_z / (h / t_f), 2), 0.25);

            if (IsLogginActive())
            {
                WriteToLog(1, lambda_z, h, t_f, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double lambda_z, Double h, Double t_f, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(1.0 + 1.0/20.0*({8}/({9}/{10})){1}2{1}){1}0.25{1}) = {7} * (1/(1.0 + 1.0/20.0*({11}/({12}/{13})){1}2{1}){1}0.25{1}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("v"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("LambdaZ"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("tf"), DoubleExtension.ToSmartString(lambda_z), DoubleExtension.ToSmartString(h, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_f, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1/(1.0 + 1.0/20.0*({7}/({8}/{9})){1}2{1}){1}0.25{1} = 1/(1.0 + 1.0/20.0*({10}/({11}/{12})){1}2{1}){1}0.25{1} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("v"), Nomenclature.DisplayName("LambdaZ"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("tf"), DoubleExtension.ToSmartString(lambda_z), DoubleExtension.ToSmartString(h, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_f, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
        }

        #endregion
    }
}
