/*
 * Models a pair of diagonal stiffener plates with clipped corners, set at a slope angle, and draws
 * them in 3D and as DXF views. The constructor turns the slope into absolute cosine and sine once
 * and builds the single plate that both drawn plates share. Weld data and the transverse gap
 * between the two plates are assigned afterwards, and Draw3D reads whatever has been set by then.
 * Draw3D draws one plate on each side, each followed by its fillet welds to the column flange, and
 * wraps every placement in PushMatrix/PopMatrix so the caller's transform is restored.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;
using System;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    public class TDiagonalStiffenerConnectorData
    {
        #region Private_Fields
        private readonly TRectangularPlateWithCornerClips FStiffenerPlate;
        private readonly double FSlopeAngle;
        /// <summary>
        /// Cosine and sine are stored as absolute values, so the weld sizes derived from them stay
        /// non-negative for negative slopes. The slope's sign is handled only by the branch on
        /// FSlopeAngle in Draw3DWeldsToColumnFlange.
        /// </summary>
        private readonly double FCosSlopeAngle;
        private readonly double FSinSlopeAngle;
        /// <summary>
        /// The constructor does not set this field, so it stays 0 until AssingTransverseSeparation
        /// is called, and Draw3D then uses a zero gap.
        /// </summary>
        private double FTransverseSeparation;
        #endregion

        #region Private_Methods
        private double GetPlateLenght()
        {
            return FStiffenerPlate.PlateLength;
        }
        private double GetPlateWidth()
        {
            return FStiffenerPlate.PlateWidth;
        }
        private double GetPlateThickness()
        {
            return FStiffenerPlate.PlateThickness;
        }

        /// <summary>
        /// The plate thickness is projected through the slope. For thickness 10 at 30 degrees, the
        /// weld width is 10 * cos 30 ≈ 8.66 and the weld length in the next method is 10 * sin 30 =
        /// 5.
        /// </summary>
        private double GetNominalFlangeWeldWidth()
        {
            return FStiffenerPlate.PlateThickness * FCosSlopeAngle;
        }
        private double GetNominalFlangeWeldLength()
        {
            return FStiffenerPlate.PlateThickness * FSinSlopeAngle;
        }
        /// <summary>
        /// Draws two fillet welds for the plate placed at TransverseOffset, one near the start and
        /// one near the far end of its length. Each weld runs PlateWidth - CornerClipLength. A
        /// positive slope rotates about Y by +90; zero or negative slopes take the else branch with
        /// -90 and negated X rotations, which mirrors the welds. At a slope of 0 the sine is 0, so
        /// the nominal weld length is 0.
        /// </summary>
        private void Draw3DWeldsToColumnFlange(Id3d d3d, double TransverseOffset)
        {
            if (FSlopeAngle > 0)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldLength() * FSinSlopeAngle, GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(180 + FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldWidth() * FCosSlopeAngle, -FStiffenerPlate.PlateLength - GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(-90);
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldWidth() * FCosSlopeAngle, 
                                 -GetNominalFlangeWeldWidth() * FSinSlopeAngle);
                d3d.RotateAboutX(-FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.RotateAboutY(-90);
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldLength() * FSinSlopeAngle, FStiffenerPlate.PlateLength + GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(-FSlopeAngle + 180);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();
            }
        }
        #endregion

        #region Public_Constructors
        /// <summary>
        /// Angles are given in degrees and converted to radians. Slopes of 30 and -30 give the same
        /// cosine and sine magnitudes and differ only in the stored FSlopeAngle. The plate is
        /// clipped at both corners.
        /// </summary>
        public TDiagonalStiffenerConnectorData(double Length,
                                    double Width,
                                    double Thickness,
                                    double CornerClipLength,
                                    double CornerClipWidth,
                                    double SlopeAngle)
        {
            FSlopeAngle = SlopeAngle;
            FCosSlopeAngle = Math.Abs(Math.Cos(FSlopeAngle * (Math.PI / 180)));
            FSinSlopeAngle = Math.Abs(Math.Sin(FSlopeAngle * (Math.PI / 180)));

            FStiffenerPlate = new TRectangularPlateWithCornerClips(Length,
                                                                   Width,
                                                                   Thickness,
                                                                   CornerClipLength,
                                                                   CornerClipWidth,
                                                                   CornerClip.Both);
        }
        #endregion

        #region Exposed_Interface
        /// <summary>
        /// The weld data is passed straight to the plate; Draw3D later reads the plate's WeldSize
        /// and WeldType.
        /// </summary>
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            FStiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
        /// <summary>
        /// Assign the separation of the transverse plates whit respect to the longitudinal axis of beam.
        /// </summary>
        public void AssingTransverseSeparation(double TransverseSeparation)
        {
            // Draw3D uses half of this value to offset the plates, so a separation of 20 gives
            // offsets of 10.
            FTransverseSeparation = TransverseSeparation;
        }
        #endregion

        #region 3D_Draw
        public void Draw3D(Id3d d3d)
        {
            // First plate: it is rotated +90 about X and -90 about Z, shifted by PlateWidth plus
            // half the separation along X, back by PlateLength, and by half its thickness. Only
            // the second of the plate's weld points is welded here; the flange welds are drawn
            // separately.
            d3d.PushMatrix();
                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(-90);
                d3d.Translate(-FStiffenerPlate.PlateWidth - FTransverseSeparation / 2,
                              -FStiffenerPlate.PlateLength,
                              FStiffenerPlate.PlateThickness / 2);
                d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
                
                d3d.DrawPlateWelds(new[] {FStiffenerPlate.WeldPoints[1]},
                                   FStiffenerPlate.WeldSize,
                                   FStiffenerPlate.PlateThickness,
                                   FStiffenerPlate.WeldType);
            d3d.PopMatrix();

            // The offset passed here equals the first plate's X shift, so its flange welds line up
            // with it.
            Draw3DWeldsToColumnFlange(d3d, -FStiffenerPlate.PlateWidth - FTransverseSeparation / 2);

            // The second plate uses -90 about X and the opposite thickness shift to the first. The
            // thickness passed to DrawPlateWelds is negated to match that orientation.
            d3d.PushMatrix();
                d3d.RotateAboutX(-90);
                d3d.RotateAboutZ(-90);
                d3d.Translate(-(FStiffenerPlate.PlateWidth + FTransverseSeparation / 2),
                              -FStiffenerPlate.PlateLength,
                              -FStiffenerPlate.PlateThickness / 2);
                d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
                
                d3d.DrawPlateWelds(new[] {FStiffenerPlate.WeldPoints[1]},
                                   FStiffenerPlate.WeldSize,
                                   -FStiffenerPlate.PlateThickness,
                                   FStiffenerPlate.WeldType);
            d3d.PopMatrix();
            
            // This offset is half the separation plus CornerClipLength, not the plate's X shift.
            // For example, a separation of 20 with a clip of 15 gives 25.
            Draw3DWeldsToColumnFlange(d3d, FTransverseSeparation / 2 + FStiffenerPlate.CornerClipLength);
        }
        #endregion

        #region DXF_Draw
        /// <summary>
        /// The drawer receives the signed slope. In the lateral view the plate is first shifted by
        /// -thickness * cos and rotated by 90 + slope degrees, so a slope of 30 rotates it by 120.
        /// The finally block runs PopMatrix even if drawing throws, which keeps the DXF transform
        /// stack balanced.
        /// </summary>
        public void DXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, int Location)
        {
            var PlateDXF = new TRectangularPlateWithCornerDXFDrawer(Dxf,
                                                                    FStiffenerPlate,
                                                                    FSlopeAngle,
                                                                    View,
                                                                    73,
                                                                    OnDXFVariable,
                                                                    Location);
            try
            {
                Dxf.PushMatrix();
                if (View == ViewType.Lateral)
                {
                    Dxf.Translate(-FStiffenerPlate.PlateThickness * FCosSlopeAngle, 0);
                    Dxf.Rotate( 90 + FSlopeAngle);
                }
                PlateDXF.Draw();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// These dimensions are read through to the stiffener plate built in the constructor.
        /// </summary>
        public double PlateLength { get { return GetPlateLenght(); } }
        public double PlateWidth { get { return GetPlateWidth(); } }
        public double PlateThickness { get { return GetPlateThickness(); } }
        #endregion
    }
}
