/*
 * A bend line that also holds the anchors whose forces act on it and sums their moments about it.
 * Anchors are added when a line is built from an anchor, and when another effective line is joined
 * onto it. The line's moment per unit length is the measure a generator uses to choose the
 * governing line.
 */
namespace SteelFrameConnectionElements.Calculators
{
    using Math = System.Math; 
    using System.Collections.Generic;
    using MathExtensions.XYZ;

    public class EffectiveBendLine : BendLine
    {
        #region Members

        private readonly List<Anchor> m_Anchors = new List<Anchor>();

        #endregion

        #region Constructors and destructors

        public EffectiveBendLine(xyz p1, xyz p2, double tanAngle) :
            base(p1, p2, tanAngle)
        {
        }

        /// <summary>
        /// The anchor that produced this line becomes its first loading anchor.
        /// </summary>
        public EffectiveBendLine(BendLine bendLine, Anchor anchor, double tanAngle) :
            base(bendLine, anchor, tanAngle)
        {
            m_Anchors.Add(anchor);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The keyword new hides the base Join, so this version runs only when the call is made
        /// through an EffectiveBendLine reference. The other line's anchors are added only if the
        /// base join succeeds, so a failed join leaves the anchor list unchanged.
        /// </summary>
        public new bool Join(EffectiveBendLine effectiveBendLine)
        {
            bool joined = base.Join(effectiveBendLine);

            if (!joined) 
                return joined;

            for (int i = 0; i < effectiveBendLine.AnchorCount; i++)
            {
                m_Anchors.Add(effectiveBendLine.Anchors(i));
            }

            return joined;
        }

        #endregion

        #region Public properties

        public int AnchorCount
        { get { return m_Anchors.Count; } }

        public Anchor Anchors(int anchorIndex)
        { return m_Anchors[anchorIndex]; }

        /// <summary>
        /// The moment is the anchor force times its perpendicular distance from the line through P1
        /// and P2.
        /// </summary>
        public double Moment(int anchorIndex)
        { return m_Anchors[anchorIndex].Force * Distance(anchorIndex); }

        public double Distance(int anchorIndex)
        { return MathXYZ.DistancePointAndLine(m_Anchors[anchorIndex].P, P1, P2); }

        
        public double TotalMoment
        {
            get 
            {
                double totalMoment = 0.0;
                for (int i = 0; i < m_Anchors.Count; i++)
                {
                    totalMoment += Moment(i);
                }
                return totalMoment;
            }
        }

        /// <summary>
        /// Anchors with force 2 at distance 3 and force 1 at distance 4 give a total moment of 10.
        /// With a length of 5 that is 2 per unit length. A zero length makes the double division
        /// give infinity or NaN.
        /// </summary>
        public double UnitaryMoment
        {
            get { return TotalMoment / Length; }
        }

        #endregion
    }
}
