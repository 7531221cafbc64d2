/*
 * Holds a beam section's flange and web slenderness ratios together with three classification
 * limits for each of those two elements, all fixed at construction. The constructor works out the
 * six limits from a single epsilon value through the matching Eq*Limit formulas. The read-only
 * properties expose them so that DesignCodeIS.BeamClassification can compare each ratio against
 * its own limits. The fields are readonly, so a new instance is needed whenever the ratios or
 * epsilon change.
 */
using ISConnectionDesign.IS800_07.Equations;




namespace ISConnectionDesign.IS800_07.DesignCode
{
    public struct BeamClassificationParameters
    {
        /// <summary>
        /// Both ratios are stored unchanged and only epsilon is used to derive limits, so the
        /// flange and web limits of one instance always share the same epsilon.
        /// </summary>
        public BeamClassificationParameters(
            double flangeSlenderness, double webSlenderness,
            double epsilon)
        {
            // Assigning default first marks every field as assigned. C# requires this before a
            // struct constructor may call instance methods such as the Get* helpers below, and any
            // field not set afterwards would stay zero.
            this = default(BeamClassificationParameters);

            m_flangeRatio = flangeSlenderness;
            m_webRatio = webSlenderness;

            m_lambda1f = GetFlangeClassificationClass1Limit(epsilon);
            m_lambda2f = GetFlangeClassificationClass2Limit(epsilon);
            m_lambda3f = GetFlangeClassificationClass3Limit(epsilon);
            m_lambda1w = GetWebClassificationClass1Limit(epsilon);
            m_lambda2w = GetWebClassificationClass2Limit(epsilon);
            m_lambda3w = GetWebClassificationClass3Limit(epsilon);
        }

        double GetFlangeClassificationClass1Limit(double epsilon)
        {
            return EqFlangeClassificationClass1Limit.Calc(epsilon); ;
        }

        double GetFlangeClassificationClass2Limit(double epsilon)
        {
            return EqFlangeClassificationClass2Limit.Calc(epsilon);
        }

        double GetFlangeClassificationClass3Limit(double epsilon)
        {
            return EqFlangeClassificationClass3Limit.Calc(epsilon);
        }

        double GetWebClassificationClass1Limit(double epsilon)
        {
            return EqWebClassificationClass1Limit.Calc(epsilon);
        }

        double GetWebClassificationClass2Limit(double epsilon)
        {
            return EqWebClassificationClass2Limit.Calc(epsilon);
        }

        double GetWebClassificationClass3Limit(double epsilon)
        {
            return EqWebClassificationClass3Limit.Calc(epsilon);
        }


        /// <summary>
        /// The lambda fields hold the class 1, 2 and 3 limits for the flange (f suffix) and web (w
        /// suffix), in the order in which the constructor fills them.
        /// </summary>
        private readonly double m_flangeRatio;
        private readonly double m_webRatio;
        private readonly double m_lambda1f;
        private readonly double m_lambda2f;
        private readonly double m_lambda3f;
        private readonly double m_lambda1w;
        private readonly double m_lambda2w;
        private readonly double m_lambda3w;


        public double FlangeRatio
        {
            get
            {
                return m_flangeRatio;
            }
        }

        public double WebRatio
        {
            get
            {
                return m_webRatio;
            }
        }

        public double Lambda1f
        {
            get
            {
                return m_lambda1f;
            }
        }


        public double Lambda2f
        {
            get
            {
                return m_lambda2f;
            }
        }


        public double Lambda3f
        {
            get
            {
                return m_lambda3f;
            }
        }

        public double Lambda1w
        {
            get
            {
                return m_lambda1w;
            }
        }


        public double Lambda2w
        {
            get
            {
                return m_lambda2w;
            }
        }


        public double Lambda3w
        {
            get
            {
                return m_lambda3w;
            }
        }
    }
}
