/*
 * Computes, at construction, the flange and web slenderness ratios of an I-section and three
 * classification limits for each element. The inputs are the applied force Fc, Epsilon and the web
 * design strength Pyw. Flange limits depend only on Epsilon. Web limits also use the stress ratios
 * R1 and R2, which are computed first and read back through their properties. Both constructors
 * run the same sequence: one takes dimensions from a TGenericPlate's Section and the other takes
 * them directly. Each private helper wraps one equation class.
 */
using JalsaLia.BS5950_00.Equations;
using SteelFrameConnectionElements.Plates;
using MathEx = MathExtensions.MathEx;

namespace JalsaLia.BS5950_00.DesignCode
{
    public struct RBeamClassificationParameters
    {
        readonly double FR1;
        readonly double FR2;
        readonly double FFlangeRatio;
        readonly double FWebRatio;
        readonly double FBeta1f;
        readonly double FBeta2f;
        readonly double FBeta3f;
        readonly double FBeta1w;
        readonly double FBeta2w;
        readonly double FBeta3w;


        /// <summary>
        /// Half the flange width is used, so bf 200 and tf 10 pass 100 and 10 to the equation.
        /// </summary>
        double GetBeamFlangeSlendernessRatio(double bf, double tf)
        {
            return EqBeamFlangeSlendernessRatio.Calc(0.5 * bf, tf);
        }

        double GetBeamWebSlendernessRatio(double d, double tw)
        {
            return EqBeamWebSlendernessRatio.Calc(d, tw);
        }

        double GetFlangePlasticClass1Limit(double epsilon)
        {
            return EqFlangeClassificationClass1Limit.Calc(epsilon);
        }

        double GetFlangeCompactClass2Limit(double epsilon)
        {
            return EqFlangeClassificationClass2Limit.Calc(epsilon);
        }

        double GetFlangeSemiCompactClass3Limit(double epsilon)
        {
            return EqFlangeClassificationClass3Limit.Calc(epsilon);
        }

        double GetWebPlasticClass1Limit(double epsilon, double r1)
        {
            return EqWebClassificationClass1Limit.Calc(epsilon, r1);
        }

        /// <summary>
        /// The branch depends on EqWebClassificationClass2Limit.Condition, applied to whether r1
        /// lies below MathEx.ZERO. Both branches receive the same epsilon and r1.
        /// </summary>
        double GetWebCompactClass2Limit(double epsilon, double r1)
        {
            if (EqWebClassificationClass2Limit.Condition(IsRatioNegative(r1)))
            {
                return EqWebClassificationClass2Limit.CalcTrue(epsilon, r1);
            }
            else 
            {
                return EqWebClassificationClass2Limit.CalcFalse(epsilon, r1);
            }
        }

        double GetWebSemiCompactClass3Limit(double epsilon, double r2)
        {
            return EqWebClassificationClass3Limit.Calc(epsilon, r2);
        }

        double GetStressRatioR1(double Fc, double d, double tw, double pyw)
        {
            return EqStressRatioR1.Calc(Fc, d, tw, pyw);
        }

        /// <summary>
        /// Although the name says T2, this evaluates EqStressRatioR2 from the force, the gross area
        /// Ag and Pyw.
        /// </summary>
        double GetStressRatioT2(double Fc, double Ag, double pyw)
        {
            return EqStressRatioR2.Calc(Fc, Ag, pyw);
        }

        bool IsRatioNegative(double r1)
        {
            return r1 < MathEx.ZERO;
        }

        public RBeamClassificationParameters(TGenericPlate BeamPlate, double Fc, double Epsilon, double Pyw)
        {
            // Assigning a fresh default value sets every field to zero first, which lets the
            // instance helpers be called before each readonly field is assigned.
            this = new RBeamClassificationParameters();

            FFlangeRatio = GetBeamFlangeSlendernessRatio(BeamPlate.Section.bf, BeamPlate.Section.tf);
            FBeta1f = GetFlangePlasticClass1Limit(Epsilon);
            FBeta2f = GetFlangeCompactClass2Limit(Epsilon);
            FBeta3f = GetFlangeSemiCompactClass3Limit(Epsilon);

            // Section.T is passed as the web depth, both for the ratio and for R1.
            FWebRatio = GetBeamWebSlendernessRatio(BeamPlate.Section.T, BeamPlate.Section.tw);
            FR1 = GetStressRatioR1(Fc, BeamPlate.Section.T, BeamPlate.Section.tw, Pyw);
            FR2 = GetStressRatioT2(Fc, BeamPlate.Section.Area, Pyw);
            // R1 and R2 return FR1 and FR2, so those assignments must stay above the web limits or
            // the limits would be built from zero.
            FBeta1w = GetWebPlasticClass1Limit(Epsilon, this.R1);
            FBeta2w = GetWebCompactClass2Limit(Epsilon, this.R1);
            FBeta3w = GetWebSemiCompactClass3Limit(Epsilon, this.R2);

        }

        /// <summary>
        /// Runs the same sequence as the plate constructor, with T serving as the web depth and
        /// Area as the gross area.
        /// </summary>
        public RBeamClassificationParameters(double bf, double tf, double T, double tw, double Area, double Fc, double Epsilon, double Pyw)
        {
            this = new RBeamClassificationParameters();

            FFlangeRatio = GetBeamFlangeSlendernessRatio(bf, tf);
            FBeta1f = GetFlangePlasticClass1Limit(Epsilon);
            FBeta2f = GetFlangeCompactClass2Limit(Epsilon);
            FBeta3f = GetFlangeSemiCompactClass3Limit(Epsilon);

            FWebRatio = GetBeamWebSlendernessRatio(T, tw);
            FR1 = GetStressRatioR1(Fc, T, tw, Pyw);
            FR2 = GetStressRatioT2(Fc, Area, Pyw);
            FBeta1w = GetWebPlasticClass1Limit(Epsilon, R1);
            FBeta2w = GetWebCompactClass2Limit(Epsilon, R1);
            FBeta3w = GetWebSemiCompactClass3Limit(Epsilon, R2);
        }   
        
        public double R1 => FR1;
        public double R2 => FR2;       

        public double FlangeRatio => FFlangeRatio;
        public double WebRatio => FWebRatio;
        public double Beta1f => FBeta1f;
        public double Beta2f => FBeta2f;
        public double Beta3f => FBeta3f;
        public double Beta1w => FBeta1w;
        public double Beta2w => FBeta2w;
        public double Beta3w => FBeta3w;        
    }
}
