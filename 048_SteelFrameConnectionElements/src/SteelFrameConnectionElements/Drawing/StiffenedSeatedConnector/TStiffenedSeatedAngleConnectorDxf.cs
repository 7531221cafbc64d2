/*
 * Draws a stiffened seated connector whose stiffener is made from angle sections. It supplies the
 * angle-based stiffener width and thickness to the base drawer. It also adds two front-view
 * plates, a left one and a mirrored right one, after the base class draws the seat plate.
 */
using General.Core.Drawing;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedAngleConnectorDxf : TStiffenedSeatedConnectorBaseDxf
    {
        #region private constants

        private readonly IDxf mDxf;

        #endregion

        #region private method

        /// <summary>
        /// Draws a plate half the support base wide, centred a quarter base to the left. For
        /// example, with base 8 and angle T 0.5 (so Tp 1), a 4-wide plate centred at x = -2 is
        /// drawn with a third argument of (8 - 1) / 2 = 3.5. PushMatrix/PopMatrix keeps the
        /// translation from leaking into later drawing.
        /// </summary>
        private void DrawFrontPlateLeft()
        {
            mDxf.PushMatrix();
            mDxf.Translate(-GetStiffenerSupportBase() / 4, 0);
            mDxf.cdxfGeneralPlate(GetStiffenerSupportBase() / 2, GetStiffenerLength()
                , (GetStiffenerSupportBase() - GetStiffenerBeamTp()) / 2);
            mDxf.PopMatrix();
        }

        private void DrawFrontPlateRight()
        {
            mDxf.PushMatrix();

            // The horizontal flip inside the pushed matrix mirrors the left plate about x = 0, so
            // the same code places the right plate centred at +2 in the example above.
            mDxf.FlipHorizontal();

            this.DrawFrontPlateLeft();

            mDxf.PopMatrix();
        }

        #endregion

        #region protected Methods

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            // The leader carries two location entries paired with two codes, 57 and 54. The base
            // calls it with the origin already moved to the stiffener's outer lower point.
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(17), XYZ.xyz.ZERO
                , DistanceX, DistanceY, OnDxfVariable
                , new int[] { FConnectorFriend.Location, FConnectorFriend.Location }, new int[] { 57, 54 });
        }

        protected override double GetStiffenerBeamBase()
        {
            // Picks the angle leg lying along the beam: b when ShortSideOnBeam is set, otherwise
            // a.
            if (FConnectorFriend.ShortSideOnBeam)
            {
                return FConnectorFriend.SectionL.b;
            }
            else
            {
                return FConnectorFriend.SectionL.a;
            }
        }

        protected override double GetStiffenerBeamTp()
        {
            // Twice the angle thickness, used as the stiffener thickness in the front view. For
            // example, T 0.5 gives 1.
            return (FConnectorFriend.SectionL.T * 2); 
        }

        #endregion

        #region public Methods

        public TStiffenedSeatedAngleConnectorDxf(IDxf Dxf, Connector.TStiffenedSeatedConnector Connector) : base(Dxf, Connector)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// The base draws the seat plate first; then the two angle plates are drawn below it.
        /// </summary>
        public override void DrawDxfFrontPlate()
        {
            base.DrawDxfFrontPlate();

            this.DrawFrontPlateLeft();
            this.DrawFrontPlateRight();
        }
        #endregion
    }
}
