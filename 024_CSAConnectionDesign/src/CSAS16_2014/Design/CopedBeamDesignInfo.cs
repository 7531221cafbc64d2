/*
 * Gathers everything a coped beam design needs into one read-only value: material strengths, cope
 * sizes, section dimensions, section properties, slope angle and gap. The constructor copies each
 * number out of its four source objects, and the private setters keep the struct unchanged from
 * outside afterwards. ProjectedDepth is the only value that is worked out rather than stored.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design
{
    using global::ConnectionDesignFramework.Database;
    using MathExtensions;
    using SteelFrameConnectionElements;

    public struct CopedBeamDesignInfo
    {
        /// <summary>
        /// Some source names differ from the target names (bfBot becomes bfBottom, KTop becomes
        /// Ktop, D becomes Depth). Check each pair when adding a field, since swapping top and
        /// bottom values compiles without error.
        /// </summary>
        public CopedBeamDesignInfo(Material material, CopeInfo copeInfo, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, double slopeAngle, double gap)
        {
            // Fy, Fu and E are doubles, so they are copied as values. Later changes to the
            // Material object do not reach this struct.
            this.Fy = material.Fy;
            this.Fu = material.Fu;
            this.E = material.E;
            this.SlopeAngle = slopeAngle;
            this.Gap = gap;
            this.TopCopeDepth = copeInfo.TopCopeDepth;
            this.TopCopeLength = copeInfo.TopCopeLength;
            this.BottomCopeDepth = copeInfo.BottomCopeDepth;
            this.BottomCopeLength = copeInfo.BottomCopeLength;
            this.Depth = dimensions.D;
            this.tw = dimensions.tw;
            this.bfTop = dimensions.bfTop;
            this.bfBottom = dimensions.bfBot;
            this.tfTop = dimensions.tfTop;
            this.tfBottom = dimensions.tfBot;
            this.Ktop = dimensions.KTop;
            this.Kbottom = dimensions.KBot;
            this.rbTop = dimensions.rbTop;
            this.rbBottom = dimensions.rbBottom;
            this.ThickestElement = dimensions.ThickestElement;
            this.IsBuiltUp = dimensions.IsBuiltUp;
            this.Ixx = properties.Ixx;
            this.Area = properties.Area;
            this.Shape = properties.Shape;
        }
        public double Depth { get; private set; }
        public double SlopeAngle { get; private set; }
        public double Gap { get; private set; }
        /// <summary>
        /// Depth is divided by the cosine of SlopeAngle, which is taken in degrees. For example, a
        /// depth of 400 at a 60° slope gives 400 / 0.5 = 800. At 0° the result equals Depth.
        /// </summary>
        public double ProjectedDepth { get { return this.Depth / MathEx.CosDeg(this.SlopeAngle); } }
        public double bfTop { get; private set; }
        public double bfBottom { get; private set; }
        public double tfTop { get; private set; }
        public double tfBottom { get; private set; }
        public double tw { get; private set; }
        public double Ktop { get; private set; }
        public double Kbottom { get; private set; }
        public double rbTop { get; private set; }
        public double rbBottom { get; private set; }
        public double Ixx { get; private set; }
        public double Area { get; private set; }
        public SectionShapes Shape { get; private set; }
        public double Fy { get; private set; }
        public double Fu { get; private set; }
        public double E { get; private set; }
        public double ThickestElement { get; private set; }
        public bool IsBuiltUp { get; private set; }
        public double TopCopeDepth { get; private set; }
        public double TopCopeLength { get; private set; }
        public double BottomCopeDepth { get; private set; }
        public double BottomCopeLength { get; private set; }
    }
}
