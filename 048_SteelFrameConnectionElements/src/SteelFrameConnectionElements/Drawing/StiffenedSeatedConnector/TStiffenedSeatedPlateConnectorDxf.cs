/*
 * Draws a stiffened seated connector whose stiffener is a single plate. It feeds the
 * StiffenerPlate length, width and thickness into the base geometry and sets the support thickness
 * to 0. It then adds drawing that only applies to a welded support: extra plate and seat
 * dimensions, plus a front-view weld at the top of the stiffener. Each override calls the base
 * first and then returns early when the support is bolted. That way the bolted drawing stays as
 * the base produces it.
 */
using General.Core.Drawing;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedPlateConnectorDxf: TStiffenedSeatedConnectorBaseDxf
    {
        #region private constants

        private readonly IDxf mDxf;

        #endregion

        #region private method

        private void DrawLateralDimensionPlateLength()
        {
            // Vertical stiffener plate length at the outer edge x = plate width, offset 8 in, with
            // code 78.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(135),GetStiffenerBeamBase(),-GetStiffenerLength()/2);
            DimensionValue.DrawInY(GetStiffenerLength(), -8 * GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location, 78);
        }

        private void DrawLateralDimensionPlateWidth()
        {
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(136), 0, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(GetStiffenerBeamBase(), -7 * GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location, 79);
        }

        private void DrawLateralDimensionSeatBeamWidth()
        {
            // Seat plate width measured along the top of the seat plate, at y = L/2 + seat
            // thickness.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(137), 0, GetStiffenerLength() / 2 + GetSeatBeamPlateThickness());
            DimensionValue.DrawInX(GetSeatBeamPlateWidth(), -4 * GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location, 75);
        }

        private void DrawFrontDimensionSeatBeamPlate()
        {
            // Seat plate length dimension, measured at the bottom of the stiffener (y = -L/2) and
            // centred on x = 0.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(138), -GetSeatBeamPlateLength() / 2, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(GetSeatBeamPlateLength(), -3 * GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location, 76);
        }

        #endregion

        #region protected overriden method

        protected override double GetStiffenerLength()
        {
            return FConnectorFriend.StiffenerPlateLength;
        }

        protected override double GetStiffenerBeamBase()
        {
            return FConnectorFriend.StiffenerPlateWidth;
        }

        protected override double GetStiffenerBeamTp()
        {
            return FConnectorFriend.StiffenerPlateThickness;
        }

        protected override double GetStiffenerSupportTp()
        {
            // A zero value passes 0 as the third argument of the stiffener plate drawn in the base
            // lateral view.
            return 0;
        }

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            // Labels the stiffener with the StiffenerSupport description at the origin the base
            // has already set.
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(19), XYZ.xyz.ZERO, DistanceX
                , DistanceY, OnDxfVariable, new int[] { FConnectorFriend.Location }
                , new int[] { 54 }, FConnectorFriend.StiffenerSupport.Description);
        }

        #endregion

        #region public overriden Methods

        public TStiffenedSeatedPlateConnectorDxf(IDxf Dxf, Connector.TStiffenedSeatedConnector Connector):base(Dxf,Connector)
        {
            this.mDxf = Dxf;
        }

        public override void DrawDxfLateralDimension()
        {
            base.DrawDxfLateralDimension();

            // With a bolted support the base has already drawn the length and width (IDs 131/132).
            // The return keeps this override's plate dimensions (IDs 135–137) for welded supports
            // only.
            if (this.IsSupportBolted())
            {
                return;
            }

            this.DrawLateralDimensionPlateLength();
            this.DrawLateralDimensionPlateWidth();
            this.DrawLateralDimensionSeatBeamWidth(); 
        }

        public override void DrawDxfFrontPlate()
        {
            base.DrawDxfFrontPlate();

            // After the seat plate, the stiffener plate is drawn at the origin, using its
            // thickness as the front-view width.
            mDxf.cdxfGeneralPlate(GetStiffenerBeamTp(), GetStiffenerLength());
        }
        

        public override void DrawDxfFrontSupportSide()
        {
            base.DrawDxfFrontSupportSide();

            // A bolted support needs only the base drawing; the extra top weld below is drawn only
            // for a welded support.
            if (this.IsSupportBolted())
            {
                return;
            }

            mDxf.PushMatrix();

            // Moves to the top of the stiffener, where the seat plate sits, so the weld points
            // straddle that joint. For example, seat length 8 gives weld points at x = ±2.
            mDxf.Translate(0, GetStiffenerLength() / 2);

            //back frontview support side
            this.DrawWeldSupportFrontView(GetSeatBeamPlateLength() * 0.25);

            mDxf.PopMatrix();
        }

        public override void DrawDxfFrontDimension()
        {
            base.DrawDxfFrontDimension();

            // The seat plate length dimension is added only for a welded support, alongside
            // whatever the base drew.
            if (!this.IsSupportBolted())
            {
                this.DrawFrontDimensionSeatBeamPlate();
            }
        }

        #endregion
    }
}
