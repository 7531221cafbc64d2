/*
 * Draws a gusset joint to DXF as several diagrams. Diagram 0 shows the whole joint: every present
 * brace, then the gusset plates supplied by a subclass, then each connector in lateral view with a
 * numbered place marker. Each later diagram shows one entry from the list that
 * CollectDifferentConnectors builds, over a reference outline taken from its brace. The count,
 * name and build methods each refresh that list first, so diagram index N always maps to filtered
 * index N-1. Every drawing step is wrapped in matched PushAttrib/PopAttrib or PushMatrix/PopMatrix
 * calls, so colour, layer and transform changes stay local to it.
 */
using System;
using XYZ = MathExtensions.XYZ;

using ConnectionDesignFramework.Framework;

using MathExtensions;

using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Subclasses supply only the gusset plate geometry through DrawGussetsDxf. Braces, connectors,
    /// markers and the per-connector diagrams are handled here.
    /// </summary>
    public abstract class GussetJointDXF : GussetJoint
    {
        /// <summary>
        /// Draws the gusset plates.
        /// </summary>
        protected abstract void DrawGussetsDxf(IDxf Dxf);

        /// <summary>
        /// Draws the loaded members.
        /// </summary>
        private void DrawBracesDxf(IDxf Dxf)
        {
            // drawing configuration
            Dxf.PushAttrib();
            // Layer group, layer and colour are set inside the pushed attribute state, so the
            // PopAttrib at the end of the method restores whatever the caller had before.
            Dxf.GroupLayer(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerGeometry);
            Dxf.Layer(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLayerMembers);
            Dxf.Color(SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_MEMBERS);

            // Walks every BracePosition value. Positions with no brace return null and are
            // skipped, so a joint with one brace draws one member.
            foreach (SteelFrameConnectionElements.BracePosition brace in Enum.GetValues(typeof(SteelFrameConnectionElements.BracePosition)))
            {
                if ((GetBrace(brace) != null))
                {
                    GetBrace(brace).DrawDxf(Dxf);
                }
            }

            Dxf.PopAttrib();
        }

        private void DrawConnectorDXF(IDxf Dxf, SteelFrameConnectionElements.ConnectorPosition ConnectorIndex)
        {
            // Stays at its default only when the method returns early for a missing connector.
            XYZ.xyz mInsertionVector = default(XYZ.xyz);

            // No connector at this position means nothing is drawn, not even a place marker.
            if ((GetConnector(ConnectorIndex) == null))
                return;
            // The translate, rotate and flip below apply only to this connector and are undone by
            // the PopMatrix after drawing.
            Dxf.PushMatrix();
            mInsertionVector = GetConnectorInsertionPoint(ConnectorIndex);
            // The connector eccentricity shifts the origin only along y. GetConnectorInitialPoint
            // adds the same eccentricity for the column cases so the marker stays aligned with the
            // drawn part.
            Dxf.Translate(mInsertionVector.x, mInsertionVector.y + GetConnectorEccentricity(ConnectorIndex));
            Dxf.Rotate(GetConnectorRotationAngleAboutZ(ConnectorIndex));

            // Any rotation about X greater than MathEx.ZERO is shown by mirroring the lateral
            // view. Zero or negative angles leave it unflipped.
            if ((GetConnectorRotationAngleAboutX(ConnectorIndex) > MathEx.ZERO))
            {
                Dxf.FlipVertical();
            }

            // End-line colour and type marking are turned off only for this connector. The
            // PopAttrib below turns them back on.
            Dxf.PushAttrib();
            Dxf.Disable(DxfDrawing.EElement.MARK_END_LINE_COLOR);
            Dxf.Disable(DxfDrawing.EElement.MARK_END_LINE_TYPE);
            // Continuous connectors use the lateral view without a section. A bolted end plate
            // connector is drawn only at RightColumn or LeftColumn; at any other position it draws
            // nothing but still gets a place marker.
            if (this.IsContinuous(ConnectorIndex))
            {
                GetConnector(ConnectorIndex).DrawDxfLateralViewWithoutSection(Dxf);
            }
            else if (GetConnector(ConnectorIndex) is SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF)
            {
                if (ConnectorIndex == SteelFrameConnectionElements.ConnectorPosition.RightColumn || ConnectorIndex == SteelFrameConnectionElements.ConnectorPosition.LeftColumn)
                {
                    GetConnector(ConnectorIndex).DrawDxfLateralView(Dxf);
                }
            }
            else
            {
                GetConnector(ConnectorIndex).DrawDxfLateralView(Dxf);
            }
            Dxf.PopAttrib();

            // The matrix is popped before the marker is drawn, because the marker points already
            // include the insertion point and must be in untransformed joint coordinates.
            Dxf.PopMatrix();

            // Don't draw place markers for Lateral Supports
            if (GetConnector(ConnectorIndex) is SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF)
            {
                return;
            }

            DrawPlaceMarker(Dxf, ConnectorIndex);
        }

        private void DrawPlaceMarker(IDxf Dxf, SteelFrameConnectionElements.ConnectorPosition ConnectorIndex)
        {
            // The leader runs from the connector-side start point to the end point, and is
            // labelled with the connector's ID as text.
            Dxf.cdxfPlaceMarker(GetConnectorInitialPoint(ConnectorIndex), GetConnectorFinalPoint(ConnectorIndex), GetConnector(ConnectorIndex).ID.ToString());
        }

        /// <summary>
        /// Start point of the marker leader, offset from the insertion point by position. Beam
        /// positions move along x by half Length plus VerticalEccentricity and along y by half
        /// LengthOnBeamSide. Column positions swap these axes and also add the connector
        /// eccentricity. Example, UpperRightBeam at insertion (0,0) with Length 10,
        /// LengthOnBeamSide 4, VerticalEccentricity 1: (10/2+1, 4/2) = (6, 2).
        /// </summary>
        private XYZ.xyz GetConnectorInitialPoint(SteelFrameConnectionElements.ConnectorPosition Index)
        {
            XYZ.xyz mOrigem = default(XYZ.xyz);
            // The connector is dereferenced here, so callers must only pass positions that have a
            // connector. DrawConnectorDXF checks this before reaching the marker.
            double mVerticalEccentricity = GetConnector(Index).VerticalEccentricity;

            switch (Index)
            {
                case SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(GetConnector(Index).Length / 2 + mVerticalEccentricity, GetConnector(Index).LengthOnBeamSide / 2);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn:
                    // Same eccentricity term as the y translate in DrawConnectorDXF, so the marker
                    // starts on the shifted connector.
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(GetConnector(Index).LengthOnBeamSide / 2, GetConnector(Index).Length / 2 + GetConnectorEccentricity(Index) + mVerticalEccentricity);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).Length / 2 - mVerticalEccentricity, GetConnector(Index).LengthOnBeamSide / 2);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).LengthOnBeamSide / 2, GetConnector(Index).Length / 2 + GetConnectorEccentricity(Index) + mVerticalEccentricity);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).Length / 2 - mVerticalEccentricity, -GetConnector(Index).LengthOnBeamSide / 2);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn:
                    // For lower columns the half length is subtracted and VerticalEccentricity is
                    // subtracted too. This mirrors the upper case downward, while the connector
                    // eccentricity keeps its sign.
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).LengthOnBeamSide / 2, -GetConnector(Index).Length / 2 + GetConnectorEccentricity(Index) - mVerticalEccentricity);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(GetConnector(Index).Length / 2 + mVerticalEccentricity, -GetConnector(Index).LengthOnBeamSide / 2);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(GetConnector(Index).LengthOnBeamSide / 2, -GetConnector(Index).Length / 2 + GetConnectorEccentricity(Index) - mVerticalEccentricity);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.RightColumn:
                    // Side column connectors start a full LengthOnBeamSide away horizontally, at
                    // the eccentricity height, instead of half of it.
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(GetConnector(Index).LengthOnBeamSide, 0 + mVerticalEccentricity);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LeftColumn:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).LengthOnBeamSide, 0 + mVerticalEccentricity);

                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperBeam:
                    // Unlike the left and right beam cases, the vertical eccentricity here is
                    // added to a leftward half length. Example: Length 10, eccentricity 1 gives an
                    // x offset of -5+1 = -4.
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).Length / 2 + mVerticalEccentricity, GetConnector(Index).LengthOnBeamSide / 2);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerBeam:
                    mOrigem = GetConnectorInsertionPoint(Index) + new XYZ.xyz(-GetConnector(Index).Length / 2 + mVerticalEccentricity, -GetConnector(Index).LengthOnBeamSide / 2);

                    break;

                default:
                    // Positions not listed start at the origin.
                    mOrigem = MathExtensions.XYZ.xyz.ZERO;
                    break;
            }

            return mOrigem;
        }

        /// <summary>
        /// End point of the marker leader. Corner beam positions run horizontally out to the
        /// drawing limit on their side and step 5 inches up or down. Corner column positions run
        /// vertically to the top or bottom limit and step 5 inches sideways. Example, start (6, 2)
        /// with mRight = 30: the offset is (30-6, 5 in), so the end is exactly (30, 2 + 5 in).
        /// </summary>
        private XYZ.xyz GetConnectorFinalPoint(SteelFrameConnectionElements.ConnectorPosition Index)
        {
            XYZ.xyz mDestino = default(XYZ.xyz);

            double mLeft , mBottom , mRight , mTop , mX , mY ;
            // The out parameters come back in the order left, bottom, X, right, top, Y, so the
            // local names must match that order and not the usual left/right pairing.
            Drawing3DLimits(out mLeft, out mBottom, out mX, out mRight, out mTop, out mY);

            switch (Index)
            {
                case SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam:
                    // The start point is recomputed here instead of reused. Adding (mRight -
                    // start.x) puts the end x exactly on the right limit whatever the start was.
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mRight - GetConnectorInitialPoint(Index).x, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, mTop - GetConnectorInitialPoint(Index).y);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mLeft - GetConnectorInitialPoint(Index).x, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(-5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, mTop - GetConnectorInitialPoint(Index).y);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mLeft - GetConnectorInitialPoint(Index).x, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(-5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, mBottom - GetConnectorInitialPoint(Index).y);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mRight - GetConnectorInitialPoint(Index).x, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, mBottom - GetConnectorInitialPoint(Index).y);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.RightColumn:
                    // Side column markers do not reach the drawing limits. They extend twice
                    // LengthOnBeamSide horizontally with no vertical step.
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(2 * GetConnector(Index).LengthOnBeamSide, 0);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LeftColumn:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(-2 * GetConnector(Index).LengthOnBeamSide, 0);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.UpperBeam:
                    // UpperBeam and LowerBeam both run to the left limit, like the left-side beam
                    // positions.
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mLeft - GetConnectorInitialPoint(Index).x, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                case SteelFrameConnectionElements.ConnectorPosition.LowerBeam:
                    mDestino = GetConnectorInitialPoint(Index) + new XYZ.xyz(mLeft - GetConnectorInitialPoint(Index).x, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;

                default:
                    // Positions not listed give a zero end point.
                    mDestino = MathExtensions.XYZ.xyz.ZERO;
                    break;
            }

            return mDestino;
        }

        /// <summary>
        /// Executes before initialize Dxf drawing.
        /// </summary>
        protected override void InitializeDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        /// <summary>
        /// There is nothing to release after drawing in this class.
        /// </summary>
        protected override void FinalizeDxf()
        {
        }

        /// <summary>
        /// One overall diagram plus one per distinct connector. Example: 3 distinct connectors give
        /// 4 diagrams, indices 0 to 3. The list is refreshed first so the count matches what
        /// BuilderDxf will index.
        /// </summary>
        protected override Int32 GetDXFDiagramCount()
        {
            CollectDifferentConnectors();
            return (this.DifferentConnectorCount() + 1);
        }

        /// <summary>
        /// Index 0 is named as the gusset diagram. Every other index is its number padded with one
        /// space on each side, for example 2 becomes " 2 ".
        /// </summary>
        protected override String GetDXFDiagramName(Int32 Index)
        {
            CollectDifferentConnectors();
            if (Index == 0)
            {
                return SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfGussetDiagramName;
            }
            else
            {
                return string.Format(" {0} ", Index);
            }
        }

        protected override void SetOnDxfVariable(ConnectionDesignFramework.Framework.TOnDxfVariable Value)
        {
            // The base receives the value first. It is then copied to each brace that exists, so
            // the braces react to the same variable as the joint.
            base.SetOnDxfVariable(Value);
            foreach (SteelFrameConnectionElements.BracePosition brace in Enum.GetValues(typeof(SteelFrameConnectionElements.BracePosition)))
            {
                if ((GetBrace(brace) != null))
                {
                    GetBrace(brace).OnDXFVariable = Value;
                }
            }
        }
        /// <summary>
        /// These view and title hooks are left empty. This class produces its geometry in
        /// BuilderDxf, which calls none of them.
        /// </summary>
        protected override void DrawTitleTopView(IDxf Dxf, string Title)
        {
        }

        protected override void DrawTitleLateralView(IDxf Dxf, string Title)
        {
        }

        protected override void DrawTitleFrontView(IDxf Dxf, string Title)
        {
        }

        protected override void DrawDxfTopView(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralView(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontView(IDxf Dxf)
        {
        }

        protected override void DrawDxfDetailingConnector(IDxf Dxf)
        {
        }

        protected override void DrawDimSetback(IDxf Dxf)
        {
        }

        /// <summary>
        /// The brace or plate reference is drawn before the connector, so the connector is emitted
        /// on top of its outline.
        /// </summary>
        protected virtual void DrawFilteredConnector(IDxf Dxf, Int32 FilteredIndex)
        {
            DrawConnectorReference(Dxf, FilteredIndex);
            DifferentConnector(FilteredIndex).DrawDxf(Dxf);
        }


        protected void DrawConnectorReference(IDxf Dxf, Int32 FilteredIndex)
        {
            // A filtered connector with no associated brace gets no reference outline.
            if ((DifferentBrace(FilteredIndex) == null))
            {
                return;
            }

            Dxf.PushAttrib();
            // Attributes are turned off only for the reference outline. PopAttrib restores them
            // for the connector drawn next.
            Dxf.Disable();

            // Claw-angle and directly-attached connectors get the brace's tab reference view.
            if ((DifferentConnector(FilteredIndex) is SteelFrameConnectionElements.Connector.TClawAngleConnectorDXF) || (DifferentConnector(FilteredIndex) is SteelFrameConnectionElements.Connector.TDirectlyConnector))
            {
                DifferentBrace(FilteredIndex).DrawDxfTabConnectorReferenceView(Dxf);
            }

            //// GUSSET
            if (DifferentConnector(FilteredIndex) is SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF)
            {
                DrawGussetPlateReference(Dxf, FilteredIndex);
            }

            Dxf.PopAttrib();
        }

        /// <summary>
        /// Moves the origin by minus the connector's insertion point, so the plate, which is drawn
        /// in joint coordinates, lands with that point at the diagram origin.
        /// </summary>
        protected virtual void DrawGussetPlateReference(IDxf Dxf, Int32 FilteredIndex)
        {
            Dxf.PushMatrix();
            // The connector's Location is mapped back to a ConnectorPosition to find where it sits
            // in the joint.
            XYZ.xyz mConnectorInsertionVector = GetConnectorInsertionPoint(GetConnectorPosition(DifferentConnector(FilteredIndex).Location));
            Dxf.Translate(-mConnectorInsertionVector.x, -mConnectorInsertionVector.y);

            Dxf.Color(SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_CONNECTIONS);

            // Braces at UpperLeft or LowerRight ask for the plate to be mirrored about Y. The
            // other brace positions draw it unmirrored.
            Boolean rotateAboutY = (DifferentBrace(FilteredIndex).Position == SteelFrameConnectionElements.BracePosition.UpperLeft)
                                   || (DifferentBrace(FilteredIndex).Position == SteelFrameConnectionElements.BracePosition.LowerRight);
            DifferentBrace(FilteredIndex).DrawGussetPlateDxf(Dxf, rotateAboutY);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Every ConnectorPosition is tried. Empty positions are skipped inside DrawConnectorDXF.
        /// </summary>
        protected virtual void DrawConnectorsDxf(IDxf Dxf)
        {
            foreach (SteelFrameConnectionElements.ConnectorPosition ConnectorIndex in System.Enum.GetValues(typeof(SteelFrameConnectionElements.ConnectorPosition)))
            {
                DrawConnectorDXF(Dxf, ConnectorIndex);
            }
        }

        protected override void BuilderDxf(IDxf Dxf, Int32 TabIndex)
        {
            // The distinct-connector list is refreshed before it is indexed. Tab 1 maps to
            // filtered index 0, tab 2 to index 1, and so on.
            CollectDifferentConnectors();
            if (TabIndex > 0)
            {
                DrawFilteredConnector(Dxf, TabIndex - 1);
            }
            else
            {
                // For the overall diagram, braces are emitted first, then gussets, then connectors
                // with their markers, so later parts draw over earlier ones.
                DrawBracesDxf(Dxf);
                DrawGussetsDxf(Dxf);
                DrawConnectorsDxf(Dxf);
            }
        }

        public GussetJointDXF()
        {
        }
    }
}
