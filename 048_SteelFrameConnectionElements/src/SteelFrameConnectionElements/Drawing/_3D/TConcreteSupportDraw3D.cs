/*
 * Draws a rectangular concrete plate through an Id3d drawer, placed by three stored offsets and
 * turned 90 degrees about X before drawing.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TConcreteSupportDraw3D
    {
        readonly Id3d md3d;
        readonly double FTransversalDim;
        readonly double FLongitudinalDim;
        readonly double FThickness;
        readonly double FCenterTransversalOffset;
        readonly double FCenterLongitudinalOffset;
        readonly double FVerticalOffset;
        /// <summary>
        /// VerticalOffset comes before CenterLongitudinalOffset in this parameter list, but Draw
        /// passes them to Translate in transversal, vertical, longitudinal order.
        /// </summary>
        public TConcreteSupportDraw3D(Id3d d3d, double TransversalDim, double LongitudinalDim, double Thickness, double CenterTransversalOffset,
                                        double VerticalOffset, double CenterLongitudinalOffset)
        {
            this.md3d = d3d;
            this.FTransversalDim = TransversalDim;
            this.FLongitudinalDim = LongitudinalDim;
            this.FThickness = Thickness;
            this.FCenterTransversalOffset = CenterTransversalOffset;
            this.FCenterLongitudinalOffset = CenterLongitudinalOffset;
            this.FVerticalOffset = VerticalOffset;
        }

        public void Draw()
        {
            md3d.PushMatrix();
            md3d.Translate(FCenterTransversalOffset, FVerticalOffset, FCenterLongitudinalOffset);
            // The rotation follows the translation, so it turns the plate about its own shifted
            // origin.
            md3d.RotateAboutX(90);
            md3d.DrawPlateCenter(FTransversalDim, FLongitudinalDim, FThickness, PlateTypes.Concrete);
            md3d.PopMatrix();
        }
    }
}
