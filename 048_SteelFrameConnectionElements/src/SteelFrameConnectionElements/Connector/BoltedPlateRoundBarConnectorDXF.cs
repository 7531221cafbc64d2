/*
 * Adds the 2D lateral DXF view of the round-bar plate connector: the plate outline, the two fillet
 * welds along the bar, and plate, weld and length annotations added after the base class's
 * dimensions. In this view the beam side shows the plate and welds. The support side shows what
 * the base class draws as its beam side.
 */
using ConnectionDesignFramework.Design;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class BoltedPlateRoundBarConnectorDXF : BoltedPlateRoundBarConnector
    {
        #region DXF Drawing
        private string GetPlateDescription()
        {
            return PlateTools.BuildPlateDescription(this.GetTotalPlateLength(), this.BoltedPlateWidth, this.PlateThickness);
        }
        private void DrawDxfWeldsLateral(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Both welds are centred at setback + WeldLength/2 along x and at y = ±(d +
            // WeldSize)/2, just outside the bar. The second translate is relative, so subtracting
            // d + WeldSize moves from the upper weld to the lower. For example, d = 2 and WeldSize
            // 0.25 give ±1.125.
            Dxf.Translate(this.WeldLength / 2 + ConnectedMemberSetback, 0);
            Dxf.Translate(0, (GetBraceWidth() + WeldSize) / 2);
            Dxf.cdxfWeld(WeldLength, WeldSize);
            Dxf.Translate(0, -GetBraceWidth() - WeldSize);
            Dxf.cdxfWeld(WeldLength, WeldSize);
            Dxf.PopMatrix();
        }
        private void DrawDxfPlateLateral(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(this.GetPlateLongitudinalEccentricity(), 0);
            Dxf.cdxfGeneralPlate(this.GetTotalPlateLength(), this.BoltedPlateWidth);
            // PushAll/PopAll restores both transform and attributes, so the welds drawn next keep
            // neither the connector-geometry attributes nor the plate's offset.
            Dxf.PopAll();
            this.DrawDxfWeldsLateral(Dxf);
        }
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            this.DrawDxfPlateLateral(Dxf);
        }
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            base.DrawDxfLateralBeamSide(Dxf);
        }
        protected override void DrawLateralViewBolts(IDxf Dxf)
        {
            base.DrawLateralViewBolts(Dxf);
        }
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // The base dimensions get their own Push/Pop pair, so any transform they leave cannot
            // shift the leader and weld annotations added next.
            Dxf.PushMatrix();
            base.DrawDxfLateralDimension(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.cdxfLeaderHyphen(GetCompleteDimensionID(1), xyz.ZERO, this.BoltedPlateWidth, -this.BoltedPlateWidth, OnDxfVariable, new int[2] { Location, Location }, new int[2] { 237, 236 }, GetPlateDescription());
            xyz[] Points = new xyz[2];
            Points[0] = new MathExtensions.XYZ.xyz(ConnectedMemberSetback + WeldLength / 2, GetBraceWidth() / 2);
            Points[1] = new xyz(this.BoltedPlateWidth / 2 + BoltedLength, this.BoltedPlateWidth);
            TWeldsGroupDimBaseDXF Weld = new TWeldsGroupDimBaseDXF(Dxf, OnDxfVariable, Points, 1, Location, 261);
            Weld.Draw();
            // Dimensions the weld length from the setback along the top edge of the bar, offset
            // 1.5 bar widths.
            RDimensionValues WeldDim = new RDimensionValues(Dxf, GetCompleteDimensionID(5), ConnectedMemberSetback, GetBraceWidth() / 2);
            WeldDim.DrawInX(WeldLength, 3 * GetBraceWidth() / 2);
            Dxf.PopMatrix();
        }
        #endregion

        #region constructor

        public BoltedPlateRoundBarConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, double BraceRotation)
            : base(BeamPlate, SupportPlate, BraceRotation)
        {

        }

        #endregion

    }
}
