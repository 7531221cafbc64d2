/*
 * Draws a rectangular end plate inside its own matrix block. The plate is lowered by its vertical
 * eccentricity and moved back half its thickness, so it is centred on the z = 0 plane.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D;

public class SimpleRectangularPlaterDrawer
{
    private readonly Id3d md3d;
    private readonly TRectangularEndPlate FData;
    private readonly PlateTypes FPlateType;

    public SimpleRectangularPlaterDrawer(Id3d d3d, TRectangularEndPlate Data, PlateTypes PlateType)
    {
        md3d = d3d;
        FData = Data;
        FPlateType = PlateType;
    }

    public void Draw()
    {
        md3d.PushMatrix();
        md3d.Translate(0, -FData.VerticalEccentricity, -FData.Thickness / 2);
        md3d.DrawRectangularPlate(FData, FPlateType);
        md3d.PopMatrix();
    }
}
