/*
 * Renders a clip-angle connection as top, lateral and front DXF views by overriding the base
 * class's plate, support-side, beam-side and dimension hooks. Each hook picks bolts or welds from
 * IsSupportPlateBolted/IsBeamPlateBolted. It shifts the drawing by VerticalEccentricity and by
 * half the beam plate thickness. Every transform is wrapped in Push/Pop calls so it stays local.
 * For a double connector, the second angle or bolt set is drawn by mirroring: FlipVertical in the
 * top view, FlipHorizontal in the front view. Centre lines are disabled on the mirrored pass so
 * they are not drawn twice. Command IDs are small numbers added to Location. All four view extents
 * share one size.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using DxfDrawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using General.Data;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;
using static MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Connector{
    public class TClipAngleConnectorDXF : TClipAngleConnector
    {
        #region DXF_VIEWS

        #region TopView

        /// <summary>
        /// The angle leader is always drawn; support bolt information is added to the top view only
        /// for a bolted support with a slanted beam.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            DrawDxfTopDimension_LeaderAngleSecMat(Dxf);
            if (IsSupportPlateBolted() && ExistSlantedBeam())
                DrawDxfTopDimension_DrawBoltsInfo(Dxf);
        }

        /// <summary>
        /// The first angle is drawn mirrored with the skew negated. The second angle, drawn only
        /// for a double connector, is not mirrored and uses the original skew.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawDXFTopPlate_DrawAngleL(Dxf, -SkewAngle);
            Dxf.PopMatrix();

            if (DoubleConnector)
                DrawDXFTopPlate_DrawAngleL(Dxf, SkewAngle);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if (IsSupportPlateBolted())
                DrawDXFTopSupportSide_DrawBolts(Dxf);
        }

        /// <summary>
        /// The top view shows beam-side bolts only when that side is bolted. They are rotated by
        /// the skew and moved down by half the web thickness so they sit on the web face.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsBeamPlateBolted())
                return;
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.Translate(0, -BeamSectionTw / 2);
            dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Top);
            Dxf.PopMatrix();
        }

        #endregion

        #region LateralView

        /// <summary>
        /// Centres the lateral angle on half its beam-side leg and lifts it by the vertical
        /// eccentricity.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetAngleLengthOnBeamSide() / 2, VerticalEccentricity);
            DrawLateralAngle(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// When Location is 1, nothing is drawn here. Bolted supports hide centre lines unless the
        /// beam is slanted, and PopAttrib restores that setting. Welded supports show a weld only
        /// for a slanted beam.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (Location == 1)
                return;
            if (IsSupportPlateBolted())
            {
                Dxf.PushAttrib();
                if (!ExistSlantedBeam())
                    Dxf.Disable(EElement.CENTERLANES);
                Dxf.PushMatrix();
                Dxf.Translate(0, VerticalEccentricity);
                dxfBoltsForGeneralSupport(Dxf, AngleSupport, ViewType.Lateral);
                Dxf.PopMatrix();
                Dxf.PopAttrib();
            }
            else
            {
                if (ExistSlantedBeam())
                    dxfWeldedForGeneralSupportLateral(Dxf, AngleSupport, 2);
            }
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, VerticalEccentricity);
            if (IsBeamPlateBolted())
                dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Lateral);
            else
                dxfWeldedForBeamWebLateral(Dxf, AngleBeam, 2);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The angle-length dimension is always drawn. A bolted beam side then adds either a
        /// bolt-to-beam dimension (straight beam) or bolt information (slanted beam).
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            DrawDxfLateralDimension_DimAngleLength(Dxf);

            if (IsBeamPlateBolted() && !ExistSlantedBeam())
                DrawDxfLateralDimension_DimensionStarBoltToBeam(Dxf);

            if (IsBeamPlateBolted() && ExistSlantedBeam())
                dxfBoltedInfoForBeamWebLateral(Dxf, AngleBeam);
        }

        #endregion

        #region FrontView

        /// <summary>
        /// The angles sit on either side of the beam plate, each offset by half the plate thickness
        /// plus half the support-side leg. Example: tp 10 and leg 100 give ±55. The second angle is
        /// drawn only for a double connector.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-(BeamPlate.tp / 2 + GetAngleLengthOnSupportSide() / 2), VerticalEccentricity);
            DrawFrontAngle(Dxf, false);
            Dxf.PopMatrix();
            if (!DoubleConnector)
                return;
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.tp / 2 + GetAngleLengthOnSupportSide() / 2, VerticalEccentricity);
            DrawFrontAngle(Dxf, true);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (IsSupportPlateBolted())
                DrawDXFFrontSupportSide_DrawBolts(Dxf);
            else
                DrawDXFFrontSupportSide_DrawWelds(Dxf);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (!IsBeamPlateBolted())
                return;
            Dxf.PushMatrix();
            Dxf.Translate(0, VerticalEccentricity);
            // A single connector moves the bolts left by half the angle thickness, presumably
            // because no second angle is centred opposite it.
            if (!DoubleConnector)
                Dxf.Translate(-AngleBeam.tp / 2, 0);
            dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Front);
            dxfBoltedInfoForBeamWebFrontal(Dxf, AngleBeam);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// A welded support gets no front-view dimensions.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (IsSupportPlateBolted())
            {
                DrawDxfFrontDimension_DrawBoltsInfo(Dxf);
                DrawDxfFrontDimension_DimensionStartBoltToSupport(Dxf);
            }
        }

        #endregion

        #region Methods-Drawing-PrivateMethods-DXF-Views

        /// <summary>
        /// Beam splices fill their own bolt variables; every other joint type uses the base
        /// behaviour.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            if (SupportPositionType != JointType.BeamSplice)
            {
                base.PonDxfVariablesForInfoBoltSupport(Sender, BoltsCount);
                return;
            }
            PonDxfVariablesForInfoBoltSupport_LaunchDxfVariablesForBS(BoltsCount);
        }

        /// <summary>
        /// Fills variables 30, 33 and 34 at Location. Variable 30 gets the bolt count followed by
        /// the bolt label, so 4 bolts start with "4". Variables 33 and 34 get the hole-type label
        /// and the slot-direction label.
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport_LaunchDxfVariablesForBS(int BoltsCount)
        {
            DoDxfVariable(Location, 30, $"{BoltsCount.ToString()}{GetBoltLabel()}", string.Empty);
            DoDxfVariable(Location, 33, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 34, GetBoltDirectionSlotLabel(), string.Empty);
        }

        #endregion
        #endregion

        #region DxfConnectors

        #region DxfMainView
        #region DxfTopView
        #region DxfTopPlate
        #region Drawing
        private void DrawDXFTopPlate_DrawAngleL(IDxf Dxf, double Angle)
        {
            // PushAll/PopAll restore both the line style and the matrix. This keeps the dash-dot
            // style used for beam-to-column-web joints from leaking into later drawing.
            Dxf.PushAll();
            if (SupportPositionType == JointType.BeamToColumnWeb)
                Dxf.LineStyle(LineStyles.DashDot);
            // Half the plate thickness is divided by CosSkew(). For example, if that returns 0.5,
            // tp 10 gives an offset of 10 instead of 5.
            Dxf.Translate(0, BeamPlate.tp / 2 / CosSkew());
            Dxf.dxfAngleL(GetAngleLengthOnBeamSide(), GetAngleLengthOnSupportSide(), GetAngleThickness(), BeamPlate.Setback + BeamPlate.CopedCt, Angle);
            Dxf.PopAll();
        }
        #endregion
        #endregion
        #region DxfTopSupportSide
        #region Drawing
        private void DrawDXFTopSupportSide_DrawBoltsBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Support bolts sit below the beam plate, half its thickness off the centreline.
            Dxf.Translate(0, -BeamPlate.tp / 2);
            dxfBoltsForGeneralSupport(Dxf, AngleSupport, ViewType.Top);
            Dxf.PopMatrix();
        }
        #endregion
        #region Methods
        /// <summary>
        /// The mirrored second set disables centre lines so they are not drawn twice. PopAll then
        /// re-enables them.
        /// </summary>
        private void DrawDXFTopSupportSide_DrawBolts(IDxf Dxf)
        {
            DrawDXFTopSupportSide_DrawBoltsBottom(Dxf);
            if (DoubleConnector)
            {
                Dxf.PushAll();
                Dxf.FlipVertical();
                Dxf.Disable(EElement.CENTERLANES);
                DrawDXFTopSupportSide_DrawBoltsBottom(Dxf);
                Dxf.PopAll();
            }
        }
        #endregion
        #endregion
        #endregion
        #region DxfFrontView
        #region DxfFrontSupportSide
        #region Drawing
        private void DrawDXFFrontSupportSide_DrawBolts_DrawBoltLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-BeamPlate.tp / 2, VerticalEccentricity);
            dxfBoltsForGeneralSupport(Dxf, AngleSupport, ViewType.Front);
            Dxf.PopMatrix();
        }
        private void DrawDXFFrontSupportSide_DrawWelds_DrawWeldLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-BeamPlate.tp / 2, VerticalEccentricity);
            dxfWeldedForGeneralSupportFrontal(Dxf, AngleSupport, 2, false);
            Dxf.PopMatrix();
        }
        #endregion
        #region Methods
        private void DrawDXFFrontSupportSide_DrawBolts(IDxf Dxf)
        {
            DrawDXFFrontSupportSide_DrawBolts_DrawBoltLeft(Dxf);
            if (DoubleConnector)
            {
                Dxf.PushAll();
                Dxf.Disable(EElement.CENTERLANES);
                Dxf.FlipHorizontal();
                DrawDXFFrontSupportSide_DrawBolts_DrawBoltLeft(Dxf);
                Dxf.PopAll();
            }
        }
        /// <summary>
        /// Only PushMatrix is needed here because no attribute is changed, unlike the bolt version.
        /// </summary>
        private void DrawDXFFrontSupportSide_DrawWelds(IDxf Dxf)
        {
            DrawDXFFrontSupportSide_DrawWelds_DrawWeldLeft(Dxf);
            if (DoubleConnector)
            {
                Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                DrawDXFFrontSupportSide_DrawWelds_DrawWeldLeft(Dxf);
                Dxf.PopMatrix();
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region DxfDimensions
        #region DxfTopDimension
        #region Drawing
        private void DrawDxfTopDimension_LeaderAngleSecMat(IDxf Dxf)
        {
            // Uses command ID 1 + Location and places the leader at (angle thickness, −(half plate
            // thickness + angle thickness)). It is driven by 5 in and −(half top flange width + 3
            // in), and feeds variables 53 and 54 at GetVarLocation().
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(1), new xyz(AngleBeam.tp, -(BeamPlate.tp / 2 + AngleBeam.tp)), 5 * GlobalUnitSystem.Length.In, -(BeamSectionBfTop / 2 + 3 * GlobalUnitSystem.Length.In), OnDxfVariable, new int[] { GetVarLocation(), GetVarLocation() }, new int[] { 53, 54 });
        }
        private void DrawDxfTopDimension_DrawBoltsInfo(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -BeamPlate.tp / 2);
            dxfBoltedInfoForGeneralSupportTop(Dxf, AngleSupport);
            Dxf.PopMatrix();
        }
        #endregion
        #endregion
        #region DxfFrontDimension
        #region Drawing
        /// <summary>
        /// The sign picks the side: positive for a double connector, negative for a single one.
        /// Example: leg 100 and web 8 give ±104.
        /// </summary>
        private double DrawDxfFrontDimension_GetStartX()
        {
            return DoubleConnector ? GetAngleLengthOnBeamSide() + BeamSectionTw / 2 : -GetAngleLengthOnBeamSide() - BeamSectionTw / 2;
        }
        private double DrawDxfFrontDimension_GetSize()
        {
            // The offset is two-thirds of the horizontal dimension size, with its sign following
            // DrawDxfFrontDimension_GetStartX.
            return DoubleConnector ? GetHorizontalSizeForDims() / 1.5 : -GetHorizontalSizeForDims() / 1.5;
        }
        private void DrawDxfFrontDimension_DimensionStartBoltToSupport(IDxf Dxf)
        {
            // Starts at AngleLength/2 − AngleSupportLeV + eccentricity and measures
            // GetDistTopEdge() + AngleSupportLeV − eccentricity. Example: AngleLength 200, LeV 30,
            // eccentricity 0 and top edge 50 give a start at y 70 with length 80.
            RDimensionValues DimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(33), DrawDxfFrontDimension_GetStartX(), AngleLength / 2 - AngleSupportLeV + VerticalEccentricity);
            DimensionValues.DrawInY(GetDistTopEdge() + AngleSupportLeV - VerticalEccentricity, -DrawDxfFrontDimension_GetSize());
        }
        private void DrawDxfFrontDimension_DrawBoltsInfo(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, VerticalEccentricity);
            dxfBoltedInfoForGeneralSupportFrontal(Dxf, AngleSupport, -(BeamPlate.tp / 2));
            Dxf.PopMatrix();
        }
        #endregion
        #endregion
        #region DxfLateralDimension
        private void DrawDxfLateralDimension_DimensionStarBoltToBeam(IDxf Dxf)
        {
            // Uses command ID 32 + Location. It starts at the beam-side leg, above the angle
            // centre by the top-edge distance, and measures downward by the top-edge distance plus
            // the beam edge distance.
            RDimensionValues DimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(32), GetAngleLengthOnBeamSide(), AngleLength / 2 + GetDistTopEdge() + VerticalEccentricity);
            DimensionValues.DrawInY(-(GetDistTopEdge() + AngleBeamLeV) - VerticalEccentricity, GetHorizontalSizeForDims() / 1.5);
        }
        #region Drawing
        private void DrawDxfLateralDimension_DimAngleLength(IDxf Dxf)
        {
            RDimensionValues DimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(31), GetAngleLengthOnBeamSide(), -AngleLength / 2 + VerticalEccentricity);
            // When both sides are welded, the angle-length value is also reported to variable 51
            // at Location.
            if (!IsBeamPlateBolted() && !IsSupportPlateBolted())
                DimensionValues.DrawInY(AngleLength, -GetHorizontalSizeForDims() / 2, OnDxfVariable, Location, 51);
            else
                DimensionValues.DrawInY(AngleLength, -GetHorizontalSizeForDims() / 2);
        }
        #endregion
        #endregion
        #endregion
        #endregion



        #region Methods

        #region Methods-Related-Graphics-Out-Drawing
        #region Methods-Related-Graphics-Out-Drawing-PrivateMethods

        private int GetCompleteCommandID(int Id)
        {
            // Example: Id 31 with Location 2 gives 33.
            return Id + Location;
        }

        protected virtual int GetVarLocation()
        {
            return Location;
        }

        private double GetViewCenterPosition()
        {
            // 1.8 times the largest of the angle length and the two legs. Example: length 300 and
            // legs 100 give 540 for every view extent.
            return Math.Max(Math.Max(AngleLength, GetAngleLengthOnSupportSide()), GetAngleLengthOnBeamSide()) * 1.8;
        }

        protected double GetAngleLengthOnBeamSide()
        {
            return AngleBeam.b;
        }

        protected double GetAngleLengthOnSupportSide()
        {
            return AngleSupport.b;
        }

        protected double GetAngleThickness()
        {
            return AngleBeam.tp;
        }

        protected override double GetLeftSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetRightSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetTopSideViewHeight()
        {
            return GetViewCenterPosition();
        }

        protected override double GetBottomSideViewHeight()
        {
            return GetViewCenterPosition();
        }

        protected override string GetConnectorNameTitle()
        {
            return LanguageReport.ClipAngleConnection;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // Centres the angle within the beam length over the support, then subtracts the
            // top-edge distance. Example: 400, 200 and 30 give 70.
            return (GetBeamLengthOverSupport() - AngleLength) / 2 - GetDistTopEdge();
        }

        protected virtual void DrawFrontAngle(IDxf Dxf, bool SecondAngle)
        {
            // The third size is the angle thickness for the second angle, and the support leg
            // minus the thickness for the first.
            Dxf.cdxfGeneralPlate(GetAngleLengthOnSupportSide(), AngleLength, SecondAngle ? GetAngleThickness() : GetAngleLengthOnSupportSide() - GetAngleThickness(), false);
        }
        protected virtual void DrawLateralAngle(IDxf Dxf)
        {
            Dxf.cdxfGeneralPlate(GetAngleLengthOnBeamSide(), AngleLength, GetAngleThickness(), false);
        }

        #endregion
        #endregion

        #endregion

        public TClipAngleConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate, connectorPosition, supportFlangePosition, rightBeamFlangePosition, leftBeamFlangePosition)
        {
        }
    }
}
