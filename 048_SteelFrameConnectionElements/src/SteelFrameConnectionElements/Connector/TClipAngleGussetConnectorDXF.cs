/*
 * Produces the DXF drawing and variables for a clip angle connection with a gusset, adding a
 * continuous-angle mode on top of the base clip angle drawer. While ContinuousAt is NONE, the
 * drawing and location overrides defer to the base class. Otherwise the lateral and front angles
 * are drawn as general plate cuts that carry top and bottom continuity flags, and some locations
 * are remapped. Bolt info for the beam and support sides is written to fixed variable indices at
 * the current Location.
 */
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TClipAngleGussetConnectorDXF : TClipAngleConnectorDXF
    {
        /// <summary>
        /// Selects which ends of the angle are continuous.
        /// </summary>
        private ContinuousAngle FContinuousAt;

        public TClipAngleGussetConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition,
            BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate, connectorPosition, supportFlangePosition, rightBeamFlangePosition,
                leftBeamFlangePosition)
        {

        }

        public ContinuousAngle ContinuousAt { get => FContinuousAt; set => FContinuousAt = value; }

        /// <summary>
        /// Remaps only when an end is continuous: with ContinuousAt TOP and Location 14 the result
        /// is 20, while Location 13, or any location with NONE, gets the base value.
        /// </summary>
        protected override int GetVarLocation()
        {
            if (FContinuousAt != ContinuousAngle.NONE)
            {
                switch (Location)
                {
                    case 12:
                    case 18:
                        return (19);
                    case 14:
                    case 16:
                        return (20);
                }
            }
            return (base.GetVarLocation());
        }

        /// <summary>
        /// BOTH counts as continuous at the top here and at the bottom below, so it sets both
        /// flags.
        /// </summary>
        private bool IsContinuosAtTop()
        {
            return (FContinuousAt == ContinuousAngle.TOP || FContinuousAt == ContinuousAngle.BOTH);
        }

        private bool IsContinuousAtBottom()
        {
            return (FContinuousAt == ContinuousAngle.BOTTOM || FContinuousAt == ContinuousAngle.BOTH);
        }

        protected override void DrawLateralAngle(Drawing.Dxf.IDxf Dxf)
        {
            if (FContinuousAt == ContinuousAngle.NONE)
            {
                base.DrawLateralAngle(Dxf);
            }
            else
            {
                // The lateral view cuts the plate to the beam-side leg length, and the continuity
                // flags come straight from ContinuousAt.
                Dxf.cdxfGeneralPlateCut(GetAngleLengthOnBeamSide(), AngleLength, GetAngleThickness(), IsContinuosAtTop(), IsContinuousAtBottom(), false);
            }
        }

        protected override void DrawFrontAngle(Drawing.Dxf.IDxf Dxf, bool SecondAngle)
        {
            if (FContinuousAt == ContinuousAngle.NONE)
            {
                base.DrawFrontAngle(Dxf, SecondAngle);
            }
            else
            {
                // The front view uses the support-side leg length, and the thickness sign tells
                // the two angles apart: positive for the second angle, negative for the first.
                Dxf.cdxfGeneralPlateCut(GetAngleLengthOnSupportSide(), AngleLength, SecondAngle ? GetAngleThickness() : -GetAngleThickness(), IsContinuosAtTop(), IsContinuousAtBottom(), false);
            }
        }

        /// <summary>
        /// Support-side info fills variables 30, 31 and 32 at the current Location; with BoltsCount
        /// 4 the first holds "4" followed by the bolt label text.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            DoDxfVariable(Location, 30, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            DoDxfVariable(Location, 31, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 32, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Beam-side info uses variables 6, 7 and 8, in the same order as the support side.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            DoDxfVariable(Location, 6, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            DoDxfVariable(Location, 7, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
        }

        public override void DrawDxfLateralViewWithoutSection(Drawing.Dxf.IDxf Dxf)
        {
            double ecc_vertical;
            double ecc_lateral;

            // The base view is drawn before PushAll, so the translations below do not affect it.
            base.DrawDxfLateralViewWithoutSection(Dxf);

            // The try/finally pairing of PushAll and PopAll restores the transform even if drawing
            // throws, so later drawing on the same Dxf starts from the state it had before this
            // call.
            Dxf.PushAll();
            try
            {
                SetGeometroProperties(Dxf);

                GetDxfEccentricityLateralView(out ecc_lateral, out ecc_vertical);
                Dxf.Translate(ecc_lateral, ecc_vertical);

                // This translation adds to the lateral eccentricity above, so the connector's
                // vertical eccentricity shifts the frame further in y.
                Dxf.Translate(0, GeConnectorVerticalEccentricity());

                // The beam side and the support side are drawn in the same translated frame.
                DrawDxfLateralBeamSide(Dxf);

                DrawDxfLateralSupportSide(Dxf);
            }
            finally
            {
                Dxf.PopAll();
            }
        }
    }
}
