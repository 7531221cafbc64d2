/*
 * Finds how far the resultant of the anchor tensions sits from the geometric centroid of an anchor
 * group, along X and along Y. The constructor stores the point and tension arrays and computes
 * both eccentricities at once. The two properties only return those stored results. The points are
 * moved into axes at their centroid before the tension-weighted averages are taken, so the results
 * are offsets from that centroid.
 */
namespace SteelFrameConnectionElements.BasePlate
{
    using MathExtensions.XYZ;

    public class AnchorGroupsEccentricityCalculator
    {
        private double m_eccentricityInX;
        private double m_eccentricityInY;
        private readonly xyz[] m_anchorGroup; 
        private readonly double[] m_anchorTension;

        private void CalculateEccentricities()
        {
            double Sum_tyi = 0;
            double Sum_txi = 0;
			
			xyz centroid = MathXYZ.Centroid(m_anchorGroup); 

            // The local axes start at the centroid and keep the global X and Y directions, so
            // moving a point into them only shifts it. If no axis can be built, the points stay in
            // global coordinates and the offsets are then measured from the global origin.
            Axis axis = AxisBuilder.Create(centroid, centroid + xyz.UNITARY_X, centroid + xyz.UNITARY_Y);

            if (axis != null)
            {
                for (int i = 0; i < m_anchorGroup.Length; i++)
                {
                    // This writes the local coordinates back into the array the caller passed in.
                    m_anchorGroup[i] = axis.ToLocal(m_anchorGroup[i]);
                }
            }

  
            // Each anchor i reads m_anchorTension[i], so the tension array needs at least as many
            // entries as there are anchors.
            for (int i = 0; i < m_anchorGroup.Length; i++)
            {
                Sum_tyi = Sum_tyi + m_anchorTension[i] * m_anchorGroup[i].y;
                Sum_txi = Sum_txi + m_anchorTension[i] * m_anchorGroup[i].x;
            }
            // For example, anchors at x = -1 and +1 with tensions 1 and 3 give (−1 + 3)/4 = 0.5. A
            // total tension of zero gives zero eccentricity.
            double totalTension = GetAnchorGroupTension();
            m_eccentricityInX = totalTension == 0 ? 0 : Sum_txi / totalTension;
            m_eccentricityInY = totalTension == 0 ? 0 : Sum_tyi / totalTension;
        }

        private double GetAnchorGroupTension()
        {
            double tension = 0;
            for (int i = 0; i < m_anchorTension.Length; i++)
            {
                tension = tension + m_anchorTension[i];
            }
            return tension;
        }

        #region Constructors and Destructors
        /// <summary>
        /// Nothing is computed lazily: by the time the constructor returns, both eccentricities are
        /// final.
        /// </summary>
        public AnchorGroupsEccentricityCalculator(xyz[] anchorGroup, double[] anchorTension)
        {
            m_anchorGroup = anchorGroup;
            m_anchorTension = anchorTension;
            CalculateEccentricities();
        }
            
        #endregion

        #region Public Properties

        public double EccentricityInX
        {
            get { return m_eccentricityInX; }
        }

        public double EccentricityInY
        {
            get { return m_eccentricityInY; }
        }

        #endregion
    }
}
