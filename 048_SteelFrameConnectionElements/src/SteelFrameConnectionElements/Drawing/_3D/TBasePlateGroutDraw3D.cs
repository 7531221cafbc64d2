/*
 * Draws the grout bed under a base plate: a ring for circular columns, otherwise a rectangular
 * base. Once a shear stiffener has been assigned, it also draws a grout block around that
 * stiffener. The grout outline is the column dimension enlarged by the grout thickness on each
 * side.
 */
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D;

public class TBasePlateGroutDraw3D
{
    private readonly Id3d md3d;

    private readonly double FTransversalOffset;
    private readonly double FLongitudinalOffset;
    private readonly double FVerticalOffset;

    private readonly double FThickness;
    private readonly double FLongitudinalDim;
    private readonly double FTransversalDim;
    private readonly bool FIsCircular;


    /// <summary>
    /// This is null until AssignShearStiffener is called, and Draw adds the block around the
    /// stiffener only when it is set.
    /// </summary>
    private GeometryShearStiffenerInfo? m_shearStiffenerGeometry;


    private void DrawGrout()
    {
        var info = m_shearStiffenerGeometry ?? default;

        md3d.PushMatrix();
        // Moves the block down by half the stiffener depth and applies the grout vertical offset.
        // The transversal and longitudinal offsets are not included, because Draw has already
        // popped them.
        md3d.Translate(0, -info.Depth / 2 + FVerticalOffset);
        if (info.Orientation == BasePlateShearLugOrientation.Longitudinal) md3d.RotateAboutY(90);

        md3d.DrawPlateCenter(info.Width + 2 * FThickness, info.Depth, info.Height + 2 * FThickness, PlateTypes.Grout);

        md3d.PopMatrix();
    }

    public TBasePlateGroutDraw3D(Id3d d3d, RGroutOffset GroutOffset, RGroutDimension GroutDimensions)
    {
        md3d = d3d;
        FTransversalOffset = GroutOffset.OffsetZ;
        FLongitudinalOffset = GroutOffset.OffsetX;
        FVerticalOffset = GroutOffset.OffsetY;
        FThickness = GroutDimensions.Thickness;
        FLongitudinalDim = GroutDimensions.Longitudinal;
        FTransversalDim = GroutDimensions.Transversal;
        FIsCircular = GroutDimensions.IsCircular;
    }

    public void AssignShearStiffener(GeometryShearStiffenerInfo shearStubGeometry)
    {
        m_shearStiffenerGeometry = shearStubGeometry;
    }


    public void Draw()
    {
        md3d.PushMatrix();
        md3d.Translate(FTransversalOffset, FVerticalOffset, FLongitudinalOffset);
        if (FIsCircular)
        {
            // Drawing for circular columns
            md3d.PushMatrix();
            md3d.RotateAboutX(-90);
            // Shifts by half the outer size on both axes: a dimension of 400 with 25 grout gives
            // 450 and a shift of 225.
            md3d.Translate((FTransversalDim + 2 * FThickness) / 2, (FTransversalDim + 2 * FThickness) / 2);
            md3d.DrawCylinder(FTransversalDim + 2 * FThickness, FTransversalDim, FThickness, PlateTypes.Grout, true,
                false);
            md3d.PopMatrix();
        }
        else
        {
            // Drawing for rectangular columns
            md3d.DrawGroutBase(FTransversalDim + 2 * FThickness, FLongitudinalDim + 2 * FThickness, FThickness,
                FThickness);
        }

        md3d.PopMatrix();

        if (m_shearStiffenerGeometry is not null) DrawGrout();
    }
}
