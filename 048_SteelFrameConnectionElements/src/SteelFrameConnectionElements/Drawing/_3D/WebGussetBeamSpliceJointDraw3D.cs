/*
 * Draws web gusset plates for a beam joint, at the top, the bottom, or both.
 * RWebGussetPlateGeometry holds one plate's size and insertion point. The drawer builds each
 * rectangular contour once in its constructor and reuses it on every Draw. Each enabled plate is
 * drawn as a pair, one copy on each side.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D;

/// <summary>
/// Holds a plate's size and insertion point and cannot be changed. The insertion point's x and y
/// place the plate, while z becomes the offset along each rotated frame's X.
/// </summary>
public struct RWebGussetPlateGeometry
{
    private readonly double FLength;
    private readonly double FWidth;
    private readonly double FThickness;
    private readonly xyz FInsertionPoint;

    public double Length => FLength;
    public double Width => FWidth;
    public double Thickness => FThickness;
    public xyz InsertionPoint => FInsertionPoint;

    public RWebGussetPlateGeometry(double Length, double Width, double Thickness, xyz InsertionPoint)
    {
        FLength = Length;
        FWidth = Width;
        FThickness = Thickness;
        FInsertionPoint = InsertionPoint;
    }
}

public class TBeamWebStiffenersDraw3D
{
    private readonly Id3d md3d;

    private readonly xyz[] FTopContour;
    private readonly xyz[] FBottomContour;

    private readonly RWebGussetPlateGeometry FTopWebGussetPlateGeometry;
    private readonly RWebGussetPlateGeometry FBottomWebGussetPlateGeometry;

    private readonly bool FHasTopWebGussetPlate;
    private readonly bool FHasBottomWebGussetPlate;


    private void DrawWebGussetPlate(RWebGussetPlateGeometry WebGussetPlateGeometry, xyz[] Contour)
    {
        md3d.PushMatrix();
        // Only x and y of the insertion point are applied here. z is applied after the rotations
        // below.
        md3d.Translate(WebGussetPlateGeometry.InsertionPoint.x, WebGussetPlateGeometry.InsertionPoint.y, 0);
        md3d.PushMatrix();
        md3d.RotateAboutX(90);
        md3d.RotateAboutZ(-90);
        md3d.Translate(WebGussetPlateGeometry.InsertionPoint.z, 0, 0);
        md3d.DrawPlate(WebGussetPlateGeometry.Thickness, Contour, PlateTypes.Stiffener);
        md3d.PopMatrix();

        // The second copy uses the opposite X rotation, so the same contour and offset place it as
        // the mirror of the first. Both inner blocks sit inside the outer one, so the insertion
        // translation is undone once at the end.
        md3d.PushMatrix();
        md3d.RotateAboutX(-90);
        md3d.RotateAboutZ(-90);
        md3d.Translate(WebGussetPlateGeometry.InsertionPoint.z, 0, 0);
        md3d.DrawPlate(WebGussetPlateGeometry.Thickness, Contour, PlateTypes.Stiffener);
        md3d.PopMatrix();
        md3d.PopMatrix();
    }

    public TBeamWebStiffenersDraw3D(Id3d d3d, RWebGussetPlateGeometry TopWebGussetPlateGeometry,
        RWebGussetPlateGeometry BottomWebGussetPlateGeometry, bool HasTopWebGussetPlate,
        bool HasBottomWebGussetPlate)
    {
        md3d = d3d;
        FTopWebGussetPlateGeometry = TopWebGussetPlateGeometry;
        FBottomWebGussetPlateGeometry = BottomWebGussetPlateGeometry;

        FTopContour =
            PlateConstructors.CreateRectangle(TopWebGussetPlateGeometry.Length, TopWebGussetPlateGeometry.Width);
        FBottomContour = PlateConstructors.CreateRectangle(BottomWebGussetPlateGeometry.Length,
            BottomWebGussetPlateGeometry.Width);

        FHasTopWebGussetPlate = HasTopWebGussetPlate;
        FHasBottomWebGussetPlate = HasBottomWebGussetPlate;
    }

    public void Draw()
    {
        if (FHasTopWebGussetPlate) DrawWebGussetPlate(FTopWebGussetPlateGeometry, FTopContour);

        if (FHasBottomWebGussetPlate) DrawWebGussetPlate(FBottomWebGussetPlateGeometry, FBottomContour);
    }
}
