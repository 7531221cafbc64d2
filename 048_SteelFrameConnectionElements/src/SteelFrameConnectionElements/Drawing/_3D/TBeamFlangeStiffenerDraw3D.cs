/*
 * Draws triangular stiffeners for the top and/or bottom flange of a beam, starting at the end
 * plate thickness. The two stiffeners sit the separation apart, and the bottom one is mirrored.
 * The location setting decides which stiffeners are drawn, while the transforms are applied in
 * every case.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Drawing._3D;

public class TBeamFlangeStiffenerDraw3D
{
    private readonly Id3d md3d;

    private readonly RCroppedTriangleGeometryInfo FTopStiffenerDrawingInfo;
    private readonly RCroppedTriangleGeometryInfo FBottomStiffenerDrawingInfo;

    private readonly double FStiffenerSeparation;
    private readonly double FEndPlateThickness;

    private readonly BeamFlangeStiffenerLocation FLocation;

    private readonly PlateTypes FPlateType;


    public TBeamFlangeStiffenerDraw3D(Id3d d3d, RCroppedTriangleGeometryInfo TopStiffenerDrawingInfo,
        RCroppedTriangleGeometryInfo BottomStiffenerDrawingInfo, double StiffenerSeparation, double EndPlateThickness,
        BeamFlangeStiffenerLocation StiffenerLocation, PlateTypes PlateType)
    {
        md3d = d3d;
        FTopStiffenerDrawingInfo = TopStiffenerDrawingInfo;
        FBottomStiffenerDrawingInfo = BottomStiffenerDrawingInfo;
        FStiffenerSeparation = StiffenerSeparation;
        FEndPlateThickness = EndPlateThickness;
        FLocation = StiffenerLocation;
        FPlateType = PlateType;
    }

    public void Draw()
    {
        md3d.PushMatrix();
        md3d.Translate(FEndPlateThickness, FStiffenerSeparation / 2, 0);
        md3d.RotateAboutZ(0);
        if (FLocation is BeamFlangeStiffenerLocation.Top or BeamFlangeStiffenerLocation.Both)
            md3d.DrawPlate(FTopStiffenerDrawingInfo.Thickness, FTopStiffenerDrawingInfo.Points, FPlateType);
        // Moves from +separation/2 to -separation/2 (a separation of 300 gives 150 and -150). It
        // then flips about X, so the bottom stiffener mirrors the top one.
        md3d.Translate(0, -FStiffenerSeparation, 0);
        md3d.RotateAboutX(-180);
        if (FLocation is BeamFlangeStiffenerLocation.Bottom or BeamFlangeStiffenerLocation.Both)
            md3d.DrawPlate(FBottomStiffenerDrawingInfo.Thickness, FBottomStiffenerDrawingInfo.Points, FPlateType);
        md3d.PopMatrix();
    }
}
