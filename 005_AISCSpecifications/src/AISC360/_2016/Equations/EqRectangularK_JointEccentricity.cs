/*
 * Supplies the eccentricity ratio of a rectangular K-joint by dividing e by H, optionally
 * multiplied by a factor, and records the worked equation when logging is on. Both Calc overloads
 * compute the value first and then pass the inputs and the finished result to WriteToLog.
 * WriteToLog only formats text, so logging never changes what is returned.
 */
#region Using directives

using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

#endregion;

namespace AISCSpecifications.AISC360._2016.Equations
    {
    /// <summary>
    ///     Eccentricity e of K-Joints Defined
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Eccentricity ratio, e/D")]
    [ConnectionDesignFramework.Design.Description("Eccentricity e of RHS K-Joints")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_K_JointEccentricity")]
    public class EqRectangularK_JointEccentricity : EqEquation
        {

        /// <summary>
        /// Builds the log line from the raw inputs and the result already computed; it does not
        /// recompute anything.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double e, double H, double Result)
            {

            // Picks the template that shows the factor. The factor-free Calc passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
                {
                // Slots {0} to {5} are the six fixed markup tokens shared by every template in
                // these files, so this equation's symbols and values start at {6}.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH), TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_LocationPoint), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() });
                }
            else
                {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_LocationPoint), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() });
                }
            }

        #region EqEquation Members

        public static double Calc(double TimesFactor, double e, double H)
            {
            // Example: e = 2 in, H = 8 in and a factor of 1.2 give 1.2 × 0.25 = 0.3. An H of zero
            // yields an infinite or NaN double rather than an exception.
            double value = TimesFactor * (e / H);

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, e, H, value);
                }

            return value;
            }
        /// <summary>
        /// Same ratio as the factored overload with a factor of 1.0.
        /// </summary>
        public static double Calc(double e, double H)
            {
            double value = e / H;

            if (IsLogginActive())
                {
                WriteToLog(1.0, e, H, value);
                }

            return value;
            }

        #endregion

        }
    }
