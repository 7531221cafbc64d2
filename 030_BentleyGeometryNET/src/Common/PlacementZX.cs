namespace Bentley.GeometryNET.Common
{
    /// <summary>
    /// A placement given by its origin, its Z axis and a vector in the XZ plane that fixes X. The
    /// axes are held as a right-handed orthonormal frame.
    /// </summary>
    public class PlacementZX : IPlacement
    {
        private readonly DPoint3d m_origin;
        private readonly DMatrix3d m_axes;
        private readonly bool m_valid;

        public PlacementZX(DPoint3d origin, DVector3d vectorZ, DVector3d vectorX)
        {
            m_origin = origin;
            m_valid = DMatrix3d.TryOrthogonalFrameFromZXVectors(vectorZ, vectorX, out m_axes);
        }

        /// <summary>
        /// The placement whose X axis is along vectorX and whose Y axis is in the plane of vectorX
        /// and vectorY.
        /// </summary>
        public static PlacementZX FromOriginXY(DPoint3d origin, DVector3d vectorX, DVector3d vectorY)
            => new PlacementZX(origin, vectorX.CrossProduct(vectorY), vectorX);

        public void GetScaledXYVectors(double a, double b, out DPoint3d origin, out DVector3d vectorX, out DVector3d vectorY)
        {
            origin = m_origin;
            vectorX = a * m_axes.ColumnX;
            vectorY = b * m_axes.ColumnY;
        }

        public bool GetNormalizedFrame(out DTransform3d localToWorld)
        {
            localToWorld = new DTransform3d(m_axes, m_origin);
            return m_valid;
        }

        public bool GetNormalizedFrame(out DPoint3d origin, out DVector3d unitX, out DVector3d unitY, out DVector3d unitZ)
        {
            origin = m_origin;
            unitX = m_axes.ColumnX;
            unitY = m_axes.ColumnY;
            unitZ = m_axes.ColumnZ;
            return m_valid;
        }
    }
}
