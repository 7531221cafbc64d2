using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An elliptic arc: the point at angle t is Center + cos(t) * Vector0 + sin(t) * Vector90, for t
    /// from StartAngle through StartAngle + SweepAngle.
    /// </summary>
    public struct DEllipse3d
    {
        public DPoint3d Center;
        public DVector3d Vector0;
        public DVector3d Vector90;
        public Angle StartAngle;
        public Angle SweepAngle;

        public DEllipse3d(double cx, double cy, double cz, double ux, double uy, double uz, double vx, double vy, double vz, Angle startAngle, Angle sweepAngle)
        {
            Center = new DPoint3d(cx, cy, cz);
            Vector0 = new DVector3d(ux, uy, uz);
            Vector90 = new DVector3d(vx, vy, vz);
            StartAngle = startAngle;
            SweepAngle = sweepAngle;
        }
    }
}
