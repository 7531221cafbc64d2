namespace SteelFrameConnectionElements.Calculators
{
    using Math = System.Math;
    using MathExtensions;
    using MathExtensions.XYZ;

    /// <summary>
    /// A straight line of the plate about which it bends. The load of an anchor spreads towards
    /// the line at the angle whose tangent is given, so an anchor at distance d reaches a length
    /// of d × tan on each side of its foot on the line.
    /// </summary>
    public class BendLine
    {
        #region Members

        private readonly double m_tanAngle;
        private xyz m_p1;
        private xyz m_p2;

        #endregion

        #region Constructors and destructors

        public BendLine(xyz p1, xyz p2, double tanAngle)
        {
            m_p1 = p1;
            m_p2 = p2;
            m_tanAngle = tanAngle;
        }

        /// <summary>
        /// The part of the (extended) bend line that the anchor's load reaches.
        /// </summary>
        public BendLine(BendLine bendLine, Anchor anchor, double tanAngle)
        {
            m_tanAngle = tanAngle;
            bendLine.Reach(anchor.P, tanAngle, out m_p1, out m_p2);
        }

        #endregion

        #region Protected methods

        protected void SetP1(xyz p)
        {
            m_p1 = p;
        }

        protected void SetP2(xyz p)
        {
            m_p2 = p;
        }

        #endregion

        #region Private methods

        private xyz Direction
        {
            get { return (m_p2 - m_p1).Unitary(); }
        }

        private void Reach(xyz point, double tanAngle, out xyz p1, out xyz p2)
        {
            xyz u = Direction;
            xyz foot = m_p1 + (point - m_p1).DotBy(u) * u;
            double halfLength = MathXYZ.DistancePointAndLine(point, m_p1, m_p2) * tanAngle;
            p1 = foot - halfLength * u;
            p2 = foot + halfLength * u;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Extends this line over another one that lies on the same straight line and overlaps or
        /// touches it. Lines that are not collinear, or that are apart, are not joined.
        /// </summary>
        public bool Join(BendLine bendLine)
        {
            if (MathXYZ.DistancePointAndLine(bendLine.P1, m_p1, m_p2) > MathEx.ZERO ||
                MathXYZ.DistancePointAndLine(bendLine.P2, m_p1, m_p2) > MathEx.ZERO)
                return false;

            xyz u = Direction;
            xyz origin = m_p1;
            double t1 = (bendLine.P1 - origin).DotBy(u);
            double t2 = (bendLine.P2 - origin).DotBy(u);
            double length = Length;

            if (Math.Max(t1, t2) < -MathEx.ZERO || Math.Min(t1, t2) > length + MathEx.ZERO)
                return false;

            double tMin = Math.Min(0, Math.Min(t1, t2));
            double tMax = Math.Max(length, Math.Max(t1, t2));
            m_p1 = origin + tMin * u;
            m_p2 = origin + tMax * u;
            return true;
        }

        /// <summary>
        /// The triangle between the anchor point and the part of this line that its load reaches.
        /// </summary>
        public xyz[] GeneratePolygon(xyz anchorPoint)
        {
            Reach(anchorPoint, m_tanAngle, out xyz p1, out xyz p2);
            return new[] { anchorPoint, p1, p2 };
        }

        #endregion

        #region Public properties

        public xyz P1
        { get { return m_p1; } }

        public xyz P2
        { get { return m_p2; } }

        public double Length
        { get { return m_p1.DistanceToPoint(m_p2); } }

        #endregion
    }
}
