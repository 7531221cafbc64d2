/*
 * Draws a rectangular plate with corner clips in one view, then its dimensions, then, in the
 * lateral view only, a weld callout. The plate outline uses a length projected by the slope in the
 * front view, while the dimensioner gets the unprojected plate length. The plate and dimension
 * steps wrap their style setters in PushAttrib/PopAttrib, so those styles do not carry into later
 * drawing.
 */
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    public class TRectangularPlateWithCornerDXFDrawer
    {
        private readonly IDxf mDxf;
        private readonly TRectangularPlateWithCornerClips FPlateData;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly ViewType FView;
        private readonly int FVarName;
        private readonly double FSlopeAngle;
        /// <summary>
        /// Passed unchanged to the dimension and fillet-weld drawers.
        /// </summary>
        private readonly int FLocation;

        /// <summary>
        /// Only a positive slope in the front view changes the length, to L·sin + t·cos. For
        /// example, a 30° slope with L = 200 and t = 10 gives 100 + 8.66 = 108.66. Every other case
        /// keeps L.
        /// </summary>
        private double GetProjectedPlateLenght()
        {
            double vLength;

            if (FSlopeAngle > MathEx.ZERO)
            {
                vLength = FPlateData.PlateLength;
                if (FView == ViewType.Front)
                    vLength = vLength * Math.Sin(MathEx.DegToRad(FSlopeAngle)) + FPlateData.PlateThickness * Math.Cos(MathEx.DegToRad(FSlopeAngle));
            }
            else
                vLength = FPlateData.PlateLength;

            return vLength;
        }
        private void DrawPlate()
        {
            mDxf.PushAttrib();
            // Sets the stiffener style for the outline; PopAttrib restores the previous
            // attributes.
            mDxf.StiffenerGeometry();
            var vDrawer = new TRectangularPlateWithCornerClipsDXF
                (
                mDxf,
                FPlateData.PlateThickness,
                FPlateData.PlateWidth,
                GetProjectedPlateLenght(),
                FPlateData.CornerClipLength,
                FPlateData.CornerClipWidth,
                FPlateData.CornerClipLocation
                );
            vDrawer.Draw(FView);
            mDxf.PopAttrib();
        }
        private void DrawDimensions()
        {
            // The dimension layout always uses the transverse-stiffener variable set, whatever the
            // view.
            var vDxfDrawVariables = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsTransverseStiffenerTopXTopYLateralX);
            var vDimensioner = new TRectangularPlateWithCornerClipsDimDXF
                (
                mDxf,
                FOnDXFVariable,
                FLocation,
                FPlateData.PlateThickness,
                FPlateData.PlateLength,
                FPlateData.PlateWidth,
                FPlateData.CornerClipLength,
                FPlateData.CornerClipWidth,
                FPlateData.CornerClipLocation,
                vDxfDrawVariables
                );
            mDxf.PushAttrib();
            mDxf.ConnectorDimension();
            vDimensioner.Draw(FView);
            mDxf.PopAttrib();
        }
        private void DrawWeldDimensions()
        {
            // Other views skip the weld callout entirely.
            if (FView != ViewType.Lateral)
                return;

            if (FPlateData.WeldType == WeldTypeDraw.Fillet)
                DrawWeldDimensions_DrawFilletWeld();
            else
                DrawWeldDimensions_DrawFullPenetrationWeld();
        }
        /// <summary>
        /// Two leader points: a quarter in from the plate's far end at zero height, then mid-length
        /// at two inches in the global length unit.
        /// </summary>
        private xyz[] DrawWeldDimensions_GetOriginLeaders()
        {
            return new[] { new xyz(3 * FPlateData.PlateLength / 4, 0), new xyz(FPlateData.PlateLength / 2, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In) };
        }
        private void DrawWeldDimensions_DrawFilletWeld()
        {
            var vWeldDim = new TWeldsGroupDimBaseDXF
                                        (
                                        mDxf,
                                        FOnDXFVariable,
                                        DrawWeldDimensions_GetOriginLeaders(),
                                        3,
                                        FLocation,
                                        FVarName
                                        );
            vWeldDim.Draw();
        }
        private void DrawWeldDimensions_DrawFullPenetrationWeld()
        {
            mDxf.PushMatrix();
            mDxf.Welding();
            mDxf.cdxfLeader(DrawWeldDimensions_GetOriginLeaders());
            xyz[] vOrigin = DrawWeldDimensions_GetOriginLeaders();
            // The full-penetration symbol is placed at the last leader point, the mid-length one
            // two inches up.
            var vCurrentLocation = vOrigin[vOrigin.Length - 1];
            mDxf.dxfWeldFullPenetration(vCurrentLocation, false);
            mDxf.PopMatrix();
        }

        public TRectangularPlateWithCornerDXFDrawer
            (
            IDxf Dxf,
            TRectangularPlateWithCornerClips PlateData,
            double SLopeAngle,
            ViewType View,
            int VarName,
            TOnDxfVariable OnDXFVariable,
            int Location
            )
        {
            mDxf = Dxf;
            FPlateData = PlateData;
            FOnDXFVariable = OnDXFVariable;
            FView = View;
            FVarName = VarName;
            FSlopeAngle = SLopeAngle;
            FLocation = Location;
        }

        /// <summary>
        /// The order puts the plate geometry first, dimensions over it, then welds.
        /// </summary>
        public void Draw()
        {
            DrawPlate();
            DrawDimensions();
            DrawWeldDimensions();
        }
    }
}
