/*
 * Holds a rectangular plate's width, length and thickness, and yields its outline as four corners
 * centred on the origin in the XY plane.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace ConnectionDesignFramework.Joint
{
    public class HSSMitredKneePlateGeometry
    {
        public HSSMitredKneePlateGeometry(double width, double length, double thickness, bool hasStiffeningPlate)
        {
            this.Width = width;
            this.Length = length;
            this.Thickness = thickness;
            this.HasStiffeningPlate = hasStiffeningPlate;
        }

        /// <summary>
        /// Yields the corners counter-clockwise from the top left, e.g. width 200 and length 300
        /// give (-100,150), (-100,-150), (100,-150) and (100,150).
        /// </summary>
        public IEnumerable<DPoint3d> GetPoints()
        {
            yield return DPoint3d.FromXY(-Width / 2, Length / 2);
            yield return DPoint3d.FromXY(-Width / 2, -Length / 2);
            yield return DPoint3d.FromXY(Width / 2, -Length / 2);
            yield return DPoint3d.FromXY(Width / 2, Length / 2);
        }
        #region Properties

        public double Width { get; private set; }

        public double Length { get; private set; }

        public double Thickness { get; private set; }

        public bool HasStiffeningPlate { get; internal set; }

        #endregion
    }
}
