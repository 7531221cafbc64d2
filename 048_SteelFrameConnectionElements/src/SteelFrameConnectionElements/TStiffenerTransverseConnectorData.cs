/*
 * Builds one stiffener plate with corner clips from its sizes and draws it either in 3D or through
 * a DXF plate drawer. The full-depth flag is fixed at construction and decides which corners of
 * the plate are clipped. The transverse separation stays zero until AssingTransverseSeparation is
 * called; it sets the gap used when placing the two 3D copies. Weld data reaches the plate only
 * through AssignWeldInformation.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public class TStiffenerTransverseConnectorData
    {
        private readonly TRectangularPlateWithCornerClips FStiffenerPlate;
        private double FTransverseSeparation;
        private readonly bool FIsFullDepth;

        public TStiffenerTransverseConnectorData(double Length,
                                                  double Width,
                                                  double Thickness,
                                                  double CornerClipLength,
                                                  double CornerClipWidth,
                                                  bool IsFullDepth)
        {
            // Must be assigned before the plate is built, because GetCornerClipLocation reads it
            // during construction.
            this.FIsFullDepth = IsFullDepth;
            this.FStiffenerPlate = new TRectangularPlateWithCornerClips(Length, Width, Thickness,
                                                                            CornerClipLength, CornerClipWidth,
                                                                            GetCornerClipLocation());
        }
        private double GetPlateLenght()
        {
            return this.FStiffenerPlate.PlateLength;
        }
        private double GetPlateWidth()
        {
            return this.FStiffenerPlate.PlateWidth;
        }
        private double GetPlateThickness()
        {
            return this.FStiffenerPlate.PlateThickness;
        }
        private CornerClip GetCornerClipLocation()
        {
            // Full-depth stiffeners are clipped at both corners; partial ones only at the right
            // corner.
            if (FIsFullDepth)
                return CornerClip.Both;
            else 
                return CornerClip.Right;
        }
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            this.FStiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
        public void AssingTransverseSeparation(double TransverseSeparation)
        {
            this.FTransverseSeparation = TransverseSeparation;
        }
       
        public void Draw3D(Id3d d3d)
        {
            // Draws two copies of the same plate, each inside its own Push/Pop so no transform
            // leaks out. The first is rotated +90° about X, then shifted back by the plate length,
            // across by its width plus half the separation, and up by half the thickness.
            d3d.PushMatrix();
            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(-FStiffenerPlate.PlateWidth - FTransverseSeparation / 2, -FStiffenerPlate.PlateLength, FStiffenerPlate.PlateThickness / 2);
            d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
            d3d.DrawPlateWelds(FStiffenerPlate.WeldPoints, FStiffenerPlate.WeldSize, FStiffenerPlate.PlateThickness, FStiffenerPlate.WeldType);
            d3d.PopMatrix();
            d3d.PushMatrix();
            // The second copy uses −90° about X and moves by minus half the thickness, mirroring
            // the first.
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(-(FStiffenerPlate.PlateWidth + FTransverseSeparation / 2), -FStiffenerPlate.PlateLength, -FStiffenerPlate.PlateThickness / 2);
            d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
            // The thickness is passed negated for this mirrored copy, matching its opposite
            // rotation.
            d3d.DrawPlateWelds(FStiffenerPlate.WeldPoints, FStiffenerPlate.WeldSize, -FStiffenerPlate.PlateThickness, FStiffenerPlate.WeldType);
            d3d.PopMatrix();   
        }
        public void DrawDxf(IDxf Dxf, ViewType View, int VarName, TOnDxfVariable OnDXFVariable)
        {
            // The 2D view is delegated to the shared corner-clip plate drawer, with the given
            // view, variable name and callback.
            TRectangularPlateWithCornerDXFDrawer fDrawer = new TRectangularPlateWithCornerDXFDrawer(Dxf, FStiffenerPlate,
                0, View, VarName, OnDXFVariable, 0);
            fDrawer.Draw();
        }
        #region-------------------------------------------------Public Properties------------------------------------

        /// <summary>
        /// Read-only views of the plate built in the constructor.
        /// </summary>
        public double PlateLength { get { return GetPlateLenght(); } }
        public double PlateWidth { get { return GetPlateWidth(); } }
        public double PlateThickness { get { return GetPlateThickness(); } }
        #endregion
    }
 

}
