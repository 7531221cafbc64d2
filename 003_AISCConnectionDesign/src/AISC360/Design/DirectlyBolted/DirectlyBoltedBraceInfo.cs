/*
 * Holds brace data for the AISC360 checks of directly bolted connections. Fy, Fu, E, Ry and Rt are
 * copied from the Material at construction, plus attached depth and thickness, out-of-plane width,
 * area, slope angle, setback and section shape. Because the values are copied, later edits to the
 * Material are not seen. All setters are private.
 */
using System.Linq;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the branch relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct DirectlyBoltedBraceInfo
    {
        /// <summary>
        /// After the Material come six doubles: depth, out-of-plane width, thickness, area, slope
        /// angle and setback, in that order. A positional swap among them still compiles.
        /// </summary>
        public DirectlyBoltedBraceInfo(Material material, double attachedDepth, double outOfPlaneWidth, double attachedThickness, double area, double slopeAngle, double setback, SectionShapes shape)
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            Ry = material.Ry;
            Rt = material.Rt;
            AttachedDepth = attachedDepth;
            OutOfPlaneWidth = outOfPlaneWidth;
            AttachedThickness = attachedThickness;
            Area = area;
            SlopeAngle = slopeAngle;
            Setback = setback;
            Shape = shape;
        }


        public double Fy { get; private set; }

        public double Fu { get; private set; }
        public double E { get; private set; }
        public double Ry { get; private set; }
        public double Rt { get; private set; }
        public double AttachedDepth { get; private set; }

        public double OutOfPlaneWidth { get; private set; }

        public double AttachedThickness { get; private set; }
        public double Area { get; private set; }
        public double SlopeAngle { get; private set; }

        public double Setback { get; private set; }

        public SectionShapes Shape { get; private set; }
    }
}
