/*
 * Draws an end plate connector in 3D: the plate, its bolt group and its fillet welds, all through
 * the Id3d matrix stack. DrawSupportPointView is the only public entry. It moves to the
 * connector's position, then calls the plate, bolt and weld helpers in turn. Each helper wraps its
 * own transforms in PushMatrix/PopMatrix, so it starts from the same frame and leaves that frame
 * unchanged for the next. The four info structs are copied in once at construction and only read
 * afterwards. Bolt-position arithmetic and the choice between symmetric and per-flange beam
 * dimensions live in the private getters.
 */
using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class EndPlateConnectorDraw3D
    {
        readonly EndPlateMembersDrawingInfo m_membersInfo;
        readonly EndPlateDrawingInfo m_endPlateInfo;
        readonly EndPlateBoltDrawingInfo m_boltInfo;
        readonly EndPlateWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// In both branches the returned y is the low end of a row span of
        /// LongitudinalSpacing*(Rows-1). For a partial plate with Rows 4 and spacing 3, y = -4.5,
        /// so the rows cover -4.5..4.5 and are centred on the plate. For a full-depth plate with
        /// Length 20, flush extension 1.5, inner distance 2, spacing 3 and Rows 4, y = 10-1.5-2-9 =
        /// -2.5. That puts the top row at 6.5, measured down from the top edge at 10.
        /// </summary>
        private xyz GetBoltInsertionPoint()
        {
            double yInsertion = 0.0;
            if (m_endPlateInfo.FullDepthEndPlate)
            {
                yInsertion =
                    m_endPlateInfo.Length / 2.0 -
                    m_endPlateInfo.FlushExtensionDistance -
                    m_endPlateInfo.InnerTopBoltBeamFlangeDistance -
                    m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1.0);
            } else
            {
                yInsertion = -m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1.0) / 2.0;
            }
            // z equals the plate thickness, so the group starts at the plate's outer face.
            return new xyz(-m_boltInfo.TransverseSpacing / 2.0, yInsertion, m_endPlateInfo.Thickness);
        }

        /// <summary>
        /// For any shape other than the enum's default value, the symmetric bf, k and tf are used
        /// for both flanges. Only the default shape reads the separate top and bottom values. The
        /// five getters below follow the same rule.
        /// </summary>
        private double GetSectionBeamBfTop()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.bf : m_membersInfo.SectionBeam.bfTop;
        }

        private double GetSectionBeamKTop()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.k : m_membersInfo.SectionBeam.kTop;
        }

        private double GetSectionBeamTfTop()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.tf : m_membersInfo.SectionBeam.tfTop;
        }

        private double GetSectionBeamBfBot()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.bf : m_membersInfo.SectionBeam.bfBot;
        }

        private double GetSectionBeamKBot()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.k : m_membersInfo.SectionBeam.kBot;
        }

        private double GetSectionBeamTfBot()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.tf : m_membersInfo.SectionBeam.tfBot;
        }

        /// <summary>
        /// Unlike the other getters, the non-default shape returns the web thickness tw here, not a
        /// k1 value.
        /// </summary>
        private double GetSectionBeamK1()
        {
            return m_membersInfo.SectionBeam.Shape != default(SectionShapes) ? m_membersInfo.SectionBeam.tw : m_membersInfo.SectionBeam.k1;
        }


        //
        //  Drawing functions
        //

        //  This function draws the support side fillet weld of the end plate connector  
        private void DrawSupportSideWelds(Id3d d3d)
        {
            // Shifting down by half the length makes the weld, drawn from 0 to Length, span
            // -Length/2..Length/2. That matches the plate, which is centred on y = 0.
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_endPlateInfo.Length / 2.0, 0.0);
            d3d.DrawFilletWeld(new xyz(0, 0), new xyz(0, m_endPlateInfo.Length), m_weldInfo.WeldSize, m_endPlateInfo.Width);
            d3d.PopMatrix();
        }

        //  This function draws the beam side welds of the end plate connector
        private void DrawBeamSideWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // The rotation and the thickness offset put the beam-side welds on the plate's far
            // face, which is the face the beam meets.
            d3d.RotateAboutY(90.0);
            d3d.Translate(0.0, 0.0, m_endPlateInfo.Thickness);

            if (m_endPlateInfo.FullDepthEndPlate)
            {
                // Each offset is zero unless its flange is at least as wide as the plate.
                // The bottom offset is gated by the bottom flange width.
                double topFlangeOffset = MathEx.IsGreaterOrEqualThan(GetSectionBeamBfTop(), m_endPlateInfo.Width) ? (GetSectionBeamBfTop() - m_endPlateInfo.Width) / 2.0 : 0.0;
                // For example, BfBot 12 and Width 10 give an offset of 1. With BfBot 9 the offset
                // is 0, because the flange is narrower than the plate.
                double bottomFlangeOffset = MathEx.IsGreaterOrEqualThan(GetSectionBeamBfBot(), m_endPlateInfo.Width) ? (GetSectionBeamBfBot() - m_endPlateInfo.Width) / 2.0 : 0.0;

                // The top and bottom welds get identical fillet weld data. Slope and skew both
                // tilt the welded section.
                d3d.SectionIWelded(
                    new RSectionIDimensions(
                        m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.tw, GetSectionBeamK1(),
                        GetSectionBeamBfTop(), GetSectionBeamTfTop(), GetSectionBeamKTop(),
                        GetSectionBeamBfBot(), GetSectionBeamTfBot(), GetSectionBeamKBot()
                    ),
                    new RCope(
                        m_membersInfo.CopedData.TopCopeDepth, m_membersInfo.CopedData.TopCopeLength,
                        m_membersInfo.CopedData.BottomCopeDepth, m_membersInfo.CopedData.BottomCopeLength
                    ),
                    new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.WeldSize),
                    new RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.WeldSize),
                    new SlantAnglesTransformer(m_membersInfo.SlopeAngle, m_membersInfo.SkewAngle),
                    topFlangeOffset,
                    bottomFlangeOffset
                );
            }
            else
            {
                // A partial-depth plate gets a web weld only, running the full plate length. The
                // transformer passes slope as 0, so only skew tilts this weld.
                d3d.DrawFilletWeld(
                    new xyz(0, -m_endPlateInfo.Length / 2.0), new xyz(0, m_endPlateInfo.Length / 2.0),
                    m_weldInfo.WeldSize, m_membersInfo.SectionBeam.tw,
                    new SlantAnglesTransformer(0, m_membersInfo.SkewAngle));
            }

            d3d.PopMatrix();
        }

        //  This function draws the bolts of the end plate connector  
        private void DrawBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(90.0);

            // Bolts are drawn only when the support side is bolted. Otherwise the pushed matrix is
            // popped unchanged.
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                d3d.DrawBoltsGroups(
                    new RBoltsGroup(
                        GetBoltInsertionPoint(),
                        m_boltInfo.Cols, m_boltInfo.Rows,
                        m_boltInfo.Diameter,
                        m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                        m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness
                    )
                );
            }

            d3d.PopMatrix();
        }

        //  This function draws both welds of the end plate connector
        private void DrawWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // The two checks are independent, so none, one or both weld sets may be drawn.
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
            {
                DrawSupportSideWelds(d3d);
            }

            if (m_membersInfo.BeamConnectionType == ConnectionTypes.Welded)
            {
                DrawBeamSideWelds(d3d);
            }

            d3d.PopMatrix();
        }

        //  This function draws the end plate of the end plate connector  
        private void DrawEndPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // This offset of half the width centres the plate across its width.
            d3d.Translate(0, 0, -m_endPlateInfo.Width/ 2.0);
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(0, m_endPlateInfo.Thickness / 2.0, 0);
            d3d.DrawPlateXZPlane(m_endPlateInfo.Width, m_endPlateInfo.Thickness, m_endPlateInfo.Length, PlateTypes.EndPlate);
            d3d.PopMatrix();
        }

        public EndPlateConnectorDraw3D(
                    EndPlateMembersDrawingInfo membersInfo,
                    EndPlateDrawingInfo endPlateInfo,
                    EndPlateBoltDrawingInfo boltInfo,
                    EndPlateWeldDrawingInfo weldInfo
        ) {
            // The structs are value types, so each field holds its own copy. Later changes to the
            // caller's variables do not reach this drawing.
            m_membersInfo = membersInfo;
            m_endPlateInfo = endPlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            // The origin is drawn before the translation, so it marks the untranslated frame.
            d3d.DrawOrigin();

            // The connector is moved by VerticalTranslate in y and by HorizontalEccentricity in z.
            // Plate, bolts and welds are all drawn in this shared frame.
            d3d.Translate(0, m_membersInfo.VerticalTranslate, m_membersInfo.HorizontalEccentricity);
            DrawEndPlate(d3d);

            DrawBolts(d3d);

            DrawWelds(d3d);

            d3d.PopMatrix();
        }
    }
}
