/*
 * Draws the DXF views of a stiffened seated connector whose stiffener is a tee section, switching
 * at every public drawing step on whether the support is bolted. With a bolted support the base
 * class drawing is reused and the stiffener is sized by the tee depth and web thickness. With a
 * welded support it is sized by the tee length and flange thickness, and this class draws its own
 * lateral plate, dotted top plate, turned tee profile, two extra dimensions and the weld symbol.
 * Each local transform is wrapped in a push/pop pair, so the caller's coordinate frame is restored
 * afterwards.
 */
using DxfDrawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using General.Core.Drawing;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedTeeConnectorDxf : 
        TStiffenedSeatedConnectorBaseDxf
    {
        /// <summary>
        /// Same IDxf instance that is passed to the base constructor; all drawing in this class
        /// goes through it.
        /// </summary>
        private readonly IDxf mDxf;

        /// <summary>
        /// The rotation comes before the translation, so the shift of half the beam base is applied
        /// along the rotated axes.
        /// </summary>
        private void DrawLateralPlateForWelded()
        {
            mDxf.PushMatrix();
            {
                mDxf.Rotate(90);
                mDxf.Translate(0, -GetStiffenerBeamBase() / 2);
                mDxf.cdxfGeneralPlate(GetStiffenerLength(), GetStiffenerBeamBase(), -GetStiffenerBeamTp());
            }
            mDxf.PopMatrix();
        }

        private void DrawTopPlateForWelded()
        {
            mDxf.PushAll();
            {
                // The dotted style is set after PushAll, so it lies inside the same push/pop pair
                // as the translation.
                mDxf.LineStyle(LineStyles.Dot);
                mDxf.Translate(GetStiffenerBeamBase() / 2, 0);
                mDxf.cdxfGeneralPlate(GetStiffenerBeamBase(), GetStiffenerSupportBase());
            }
            mDxf.PopAll();
        }

        private void DrawLateralDimensionTeeLength()
        {
            // Dimension 133 starts at the bottom of the stiffener (y = -L/2) and measures the beam
            // base along X, placed 5 in below.
            var RDimension = new RDimensionValues(mDxf, GetCompleteCommandID(133), 0, -GetStiffenerLength() / 2);
            RDimension.DrawInX(GetStiffenerBeamBase(), -5*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location, 60);
        }

        private void DrawLateralDimensionTeeDepth()
        {
            // Dimension 134 starts at the top right corner (beam base, L/2) and measures the full
            // stiffener length downward, because the length is negated, placed 5 in to the side.
            var RDimension = new RDimensionValues(mDxf, GetCompleteCommandID(134), GetStiffenerBeamBase(), GetStiffenerLength() / 2);
            RDimension.DrawInY(-GetStiffenerLength(), 5 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontBoltedPlate()
        {
            mDxf.PushMatrix();
            // Shifts left by half the support base and up by half the stiffener length before
            // drawing the plate; the pop restores the frame.
            mDxf.Translate(-GetStiffenerSupportBase() / 2, GetStiffenerLength() / 2);
            mDxf.cdxfGeneralPlate(GetStiffenerSupportBase(), GetStiffenerLength(), -GetStiffenerSupportBase() / 2 + GetStiffenerBeamTp(), -GetStiffenerSupportBase() / 2 - GetStiffenerBeamTp(), false, true);
            mDxf.PopMatrix();
        }

        private void DrawFrontWeldedPlate()
        {
            mDxf.PushMatrix();
            // Moves up by half the stiffener length and then turns the frame by -90 degrees, so
            // the standard tee profile is drawn turned and spans the stiffener length.
            mDxf.Translate(0, GetStiffenerLength() / 2);
            mDxf.Rotate(-90);
            SteelFrameConnectionElements.Connector.DxfTeeConnector.dxfStandardTee(mDxf, FConnectorFriend.SectionT, GetStiffenerLength());
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Bolted support: the tee depth d (for example 8 in). Welded support: the configured tee
        /// length.
        /// </summary>
        protected override double GetStiffenerBeamBase()
        {
            if (IsSupportBolted())
                return FConnectorFriend.SectionT.d;

            return FConnectorFriend.TeeLength;
        }

        /// <summary>
        /// Bolted support: the web thickness tw. Welded support: the flange thickness tf.
        /// </summary>
        protected override double GetStiffenerBeamTp()
        {
            if (IsSupportBolted())
                return FConnectorFriend.SectionT.tw;

            return FConnectorFriend.SectionT.tf;
        }

        /// <summary>
        /// A seat beam plate only applies when the support is bolted.
        /// </summary>
        protected override bool IsValidSeatBeamPlate()
        {
            return IsSupportBolted();
        }

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            // Leader with command 18 from the local origin; it emits variables 58 and 54, both at
            // the connector's location.
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(18), MathExtensions.XYZ.xyz.ZERO, DistanceX, DistanceY, OnDxfVariable, new int[] { FConnectorFriend.Location, FConnectorFriend.Location }, new int[] { 58, 54 });

        }

        public TStiffenedSeatedTeeConnectorDxf(IDxf Dxf, Connector.TStiffenedSeatedConnector Connector)
            : base(Dxf, Connector)
        {
            mDxf = Dxf;
        }

        public override void DrawDxfFrontSupportSide()
        {
            // The base front view is always drawn first; the weld symbol is added only for a
            // welded support.
            base.DrawDxfFrontSupportSide();
            //Si es Soldado
            if (!IsSupportBolted())
            {
                mDxf.PushMatrix();
                {
                    // Raises the symbol to the top of the stiffener plus the seat plate thickness,
                    // less the tee thickness. Example: L = 10, seat plate 1, tee 0.5 gives y =
                    // 5.5. The symbol extent is a quarter of the support base.
                    mDxf.Translate(0, GetStiffenerLength() / 2 + GetSeatBeamPlateThickness() - GetStiffenerBeamTp());
                    DrawWeldSupportFrontView(GetStiffenerSupportBase() * 0.25);
                }
                mDxf.PopMatrix();
            }
        }

        public override void DrawDxfLateralPlate()
        {
            if (IsSupportBolted())
                base.DrawDxfLateralPlate();
            else
                DrawLateralPlateForWelded();
        }

        public override void DrawDxfTopPlate()
        {
            if (IsSupportBolted())
                base.DrawDxfTopPlate();
            else
                DrawTopPlateForWelded();
        }

        public override void DrawDxfLateralDimension()
        {
            // The base dimensions are always drawn; the tee length and depth dimensions are added
            // only for a welded support.
            base.DrawDxfLateralDimension();
            if (!IsSupportBolted())
            {
                DrawLateralDimensionTeeLength();
                DrawLateralDimensionTeeDepth();
            }
        }

        public override void DrawDxfFrontPlate()
        {
            // Bolted: the base front plate with the bolted plate drawn over it. Welded: only the
            // tee profile, and the base drawing is not called.
            if (IsSupportBolted())
            {
                base.DrawDxfFrontPlate();
                DrawFrontBoltedPlate();
            }
            else
            {
                DrawFrontWeldedPlate();
            }
        }
    }
}
