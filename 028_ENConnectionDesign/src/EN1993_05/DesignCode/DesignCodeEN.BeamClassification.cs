/*
 * Classifies a beam section by placing the flange ratio and the web ratio each into Class1–Class4
 * against three limits, then keeping the worse of the two results. The nested BeamClassification
 * works through any IBeamClassificationParameters, so I, RHS and CHS parameter sets all go through
 * the same path. The file also declares the SectionDesignation enum that callers pass to choose a
 * member type.
 */
using ENConnectionDesign.EN1993_05.Equations;
using SteelFrameConnectionElements.Analysis;
using MathExtensions;
using System;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN :IEffectiveLengths
    {
        #region Enums

        /// <summary>
        /// Section designation
        /// </summary>
        public enum SectionDesignation
        {
            Unknown,
            Column,
            Beam
        }

        #endregion Enums

        #region Beam classification limit

        private class BeamClassification
        {
            #region Section classification

            private SectionClassification GetCriticalClassification(SectionClassification classification1,
                SectionClassification classification2)
            {
                // Takes the larger underlying integer of the two enum values and casts it back, so
                // the result is whichever class has the higher numeric value.
                var max = Math.Max((int)classification1, (int) classification2);
                return (SectionClassification) max;
            }

            private SectionClassification
                GetBeamSectionElementsClassification(double slenderness, double limit1, double limit2, double limit3)
            {
                // The limits are tested in order and the first match wins, so they must ascend
                // (limit1 ≤ limit2 ≤ limit3). Adding MathEx.ZERO to each limit counts a ratio
                // equal to that limit as inside the lower class. Example: limits 9, 10, 14 and
                // ratio 9.5 fail the first test and pass the second, giving Class2; a ratio of
                // 14.2 gives Class4.
                if (slenderness < limit1 + MathEx.ZERO)
                    return SectionClassification.Class1;
                else if (slenderness < limit2 + MathEx.ZERO)
                    return SectionClassification.Class2;
                else if (slenderness < limit3 + MathEx.ZERO)
                    return SectionClassification.Class3;
                else
                    return SectionClassification.Class4;
            }

            private SectionClassification
                GetBeamSectionIClassificationCriteria(double Ratio, double Limit1, double Limit2, double Limit3)
            {
                return GetBeamSectionElementsClassification(Ratio, Limit1, Limit2, Limit3);
            }

            /// <summary>
            /// The flange ratio is checked only against the Beta*f limits and the web ratio only
            /// against the Beta*w limits. The two results are then combined.
            /// </summary>
            public SectionClassification BeamSectionCriticalClassification(IBeamClassificationParameters parameters)
            {
                var flangeClassfication = GetBeamSectionIClassificationCriteria(parameters.FlangeRatio, parameters.Beta1f,
                    parameters.Beta2f, parameters.Beta3f);
                var webClassfication = GetBeamSectionIClassificationCriteria(parameters.WebRatio, parameters.Beta1w,
                    parameters.Beta2w, parameters.Beta3w);
                return GetCriticalClassification(flangeClassfication, webClassfication);
            }

            #endregion Section classification
        }

        #endregion Beam classification limit
    }
}
