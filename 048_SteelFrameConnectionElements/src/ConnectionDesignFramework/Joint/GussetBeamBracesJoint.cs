using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using System;
using System.Collections;
using System.Diagnostics;
using XYZ = MathExtensions.XYZ.xyz;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Defines an abstract joint between one or multicolumns and four(4) beams and/or braces.
    /// </summary>
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region Attributes

        /// <summary>
        /// The column of the joint.
        /// </summary>
        private readonly TSupport m_column;

        /// <summary>
        /// Flag that indicates if beams must be alignated.
        /// </summary>
        private bool m_alignBeams;

        /// <summary>
        /// Flag that indicates if it's a continuous joint.
        /// </summary>
        private bool m_continuous;

        /// <summary>
        /// Describes how a joint transmit moment to the other members.
        /// </summary>
        private UFMMomentAppliedToInterface m_momentProvidedBy;

        /// <summary>
        /// Data necessary for design of a seismic joint.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;

        /// <summary>
        /// Flag that indicates is the column have a restraint.
        /// </summary>
        private bool m_hasRestraint;

        #endregion

        #region Methods

        /// <summary>
        /// Adjust the coped parameters of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        private void AdjustBeamCoped(BeamPosition Index)
        {
            if (GetBeam(Index) == null)
            {
                return;
            }

            // Copes are cleared first and then only raised with Math.Max. When both blocks below
            // apply, each cope keeps the larger requirement, and values from an earlier run do not
            // carry over.
            GetBeam(Index).Coped.Clear();

            if (m_column.Section.Shape == SectionShapes.HSS_RECT && m_column.PositionType == JointType.BeamToColumnWeb)
            {
                GetBeam(Index).Coped.dc1 = Math.Max(GetBeam(Index).Coped.dc1, GetBeam(Index).Section.kTop + GetBeam(Index).Setback);
                GetBeam(Index).Coped.dc2 = Math.Max(GetBeam(Index).Coped.dc2, GetBeam(Index).Section.kBot + GetBeam(Index).Setback);
                // The cope clears the part of the column flange beyond the web, plus the setback.
                // Example: bfTop = 10, tw = 0.5, setback = 0.5 gives (10 - 0.5)/2 + 0.5 = 5.25.
                GetBeam(Index).Coped.ct = Math.Max(GetBeam(Index).Coped.ct, (m_column.Section.bfTop - m_column.Section.tw) / 2 + GetBeam(Index).Setback);
                GetBeam(Index).Coped.cb = Math.Max(GetBeam(Index).Coped.cb, (m_column.Section.bfBot - m_column.Section.tw) / 2 + GetBeam(Index).Setback);
            }

            // A continuous connector needs the beam flanges coped past k plus the setback, the
            // same as for a rectangular HSS web support.
            if (IsContinuous(GetConnectorIndex(Index)))
            {
                GetBeam(Index).Coped.dc1 = Math.Max(GetBeam(Index).Coped.dc1, GetBeam(Index).Section.kTop + GetBeam(Index).Setback);
                GetBeam(Index).Coped.dc2 = Math.Max(GetBeam(Index).Coped.dc2, GetBeam(Index).Section.kBot + GetBeam(Index).Setback);

                // An upper or lower connector must exist for the cope to be raised. The length
                // used is always this beam's own column connector's LengthOnBeamSide.
                if (GetConnector(GetUpperConnectorIndex(GetConnectorIndex(Index))) != null)
                {
                    GetBeam(Index).Coped.ct = Math.Max(GetBeam(Index).Coped.ct, GetConnector(GetConnectorIndex(Index)).LengthOnBeamSide);
                }

                if (GetConnector(GetLowerConnectorIndex(GetConnectorIndex(Index))) != null)
                {
                    GetBeam(Index).Coped.cb = Math.Max(GetBeam(Index).Coped.cb, GetConnector(GetConnectorIndex(Index)).LengthOnBeamSide);
                }
            }
        }

        /// <summary>
        /// Creates the beams.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <param name="Section">Beam section.</param>
        private void CreateBeams(BeamPosition Index, Section Section)
        {
            if (!GetHasBeam(Index))
            {
                return;
            }

            if (GetBeam(Index) == null)
            {
                m_beams[Index] = new TBeam();
            }

            m_beams[Index].Location = CreateBeams_GetLocation(Index);
        }

        /// <summary>
        /// Gets the bottom cope of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>Copedcb value.</returns>
        private double GetCopedcb(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.cb;
            }

            return 0;
        }

        /// <summary>
        /// Gets the top cope of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>Copedct value.</returns>
        private double GetCopedct(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.ct;
            }

            return 0;
        }

        /// <summary>
        /// Gets the first depth cope of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>Copeddc1 value</returns>
        private double GetCopeddc1(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.dc1;
            }

            return 0;
        }

        /// <summary>
        /// Gets the second depth cope of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>Copeddc2 value.</returns>
        private double GetCopeddc2(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.dc2;
            }

            return 0;
        }

        /// <summary>
        /// Gets the column with <see cref="m_column"/>.
        /// </summary>
        /// <returns>Column withd.</returns>
        private double GetColumnWidth()
        {
            return m_column.OutOfPlaneDepth;
        }

        /// <summary>
        /// Draw a support.
        /// </summary>
        /// <param name="d3d">3D draw interface.</param>
        /// <param name="SupportObject">Column object to draw.</param>
        /// <param name="Rotation">Support rotation.</param>
        /// <param name="Location">Support location.</param>
        private void DrawSupport(Id3d d3d, TSupport SupportObject, double Rotation, int Location)
        {
            TSupport3DDrawing SupportDrawing = new TSupport3DDrawing(d3d, GetSupportDataToDrawing(SupportObject, Location), SupportObject.PositionType);
            SupportDrawing.Draw();
        }

        /// <summary>
        /// Draw a beam.
        /// </summary>
        /// <param name="d3d">3D draw interface.</param>
        /// <param name="BeamObject">Member to draw.</param>
        /// <param name="Rotation">Member rotation.</param>
        /// <param name="Location">Member location.</param>
        /// <param name="flangePosition">Position of the flange's plate.</param>
        private void DrawBeam(Id3d d3d, TBeam BeamObject, double Rotation, int Location, BuiltUpIFlangePosition flangePosition)
        {
            TBeam3DDrawingShapeI beamDrawing = new TBeam3DDrawingShapeI(d3d, GetBeamDataToDrawing(BeamObject, Location, flangePosition),
                                                                          BeamObject.DogBone, BeamObject.Coped);
            beamDrawing.Draw(Rotation, false);
        }

        /// <summary>
        /// Draw a brace gusset plate.
        /// </summary>
        /// <param name="d3d">3D draw interface.</param>
        /// <param name="Position">Gusset's brace position.</param>
        private void DrawKBrace(Id3d d3d, BeamPosition Position)
        {
            // The K gusset thickness comes from the lower brace on that side. For any other
            // position tg stays 0.
            double tg = 0;
            switch (Position)
            {
                case BeamPosition.Right:
                    tg = LowerRightBrace.GussetPlate.tp;
                    break;
                case BeamPosition.Left:
                    tg = LowerLeftBrace.GussetPlate.tp;
                    break;
            }

            d3d.DrawGussetPlate(GetKBraceVertexes(Position), tg);
        }

        /// <summary>
        /// Gets the global connector index corresponding to a beam position.
        /// </summary>
        /// <param name="Position">Beam position.</param>
        /// <returns>Connector position.</returns>
        private ConnectorPosition GetConnectorIndex(BeamPosition Position)
        {
            switch (Position)
            {
                case BeamPosition.Right:
                    return ConnectorPosition.RightColumn;
                case BeamPosition.Left:
                    return ConnectorPosition.LeftColumn;
                // Any position other than Left maps to RightColumn.
                default:
                    return ConnectorPosition.RightColumn;
            }
        }

        /// <summary>
        /// Draws connectors that continue between the joint parts.
        /// </summary>
        /// <param name="d3d">3D drawing interface.</param>
        /// <param name="Index">Connector index.</param>
        private void DrawContinuousConnectors(Id3d d3d, ConnectorPosition Index)
        {
            // Only continuous connectors with a clip angle are drawn here. Anything else returns
            // before the matrix is pushed.
            if (!IsContinuous(Index))
            {
                return;
            }

            TClipAngleGussetConnectorDXF ClipAngle = GetClipAngle(Index);

            if (ClipAngle == null)
            {
                return;
            }

            // The matrix is pushed so the translate and rotate apply only to this clip angle;
            // PopMatrix below must stay paired with it. The Y translation uses the continuous
            // eccentricity rather than the insertion point's y.
            d3d.PushMatrix();
            XYZ Insertion = GetConnectorInsertionPoint(Index);
            d3d.Translate(Insertion.x, GetContinuousEccentricity(Index), Insertion.z);
            d3d.RotateAboutZ(GetConnectorRotationAngleAboutZ(Index));
            // The length and clearance must be set before UpdateData so the recomputed angle uses
            // them. The UseUserLength flag set here is what GetContinuousConnectorY turns off
            // while it measures.
            ClipAngle.UserLength = GetContinuousGlobalLength(Index);
            ClipAngle.UseUserLength = true;

            bool locatedAtColumnLeft = Index == ConnectorPosition.LeftColumn;
            // The clearance is the largest of the beam web thickness and the gusset thicknesses on
            // this side of the column. Example: tw = 0.4, upper gusset 0.5, no lower brace gives
            // 0.5.
            ClipAngle.Clearance = GetAnglesMaximumClearance(ClipAngle.BeamSectionTw, locatedAtColumnLeft);

            ClipAngle.UpdateData();

            ClipAngle.DrawOnlySection(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Gets the maximum clearance of the joint's gussets.
        /// </summary>
        /// <param name="beamThickness">Thickness of the beam.</param>
        /// <param name="locatedAtColumnLeft">True if the connector is at the left of the column.</param>
        /// <returns>Maximum clearance.</returns>
        private double GetAnglesMaximumClearance(double beamThickness, bool locatedAtColumnLeft)
        {
            double clearanceUpperGusset = 0, clearanceLowerGusset = 0;
            if (locatedAtColumnLeft)
            {
                if (HasUpperLeftBrace)
                    clearanceUpperGusset = UpperLeftBraceGussetPlatet;
                if (HasLowerLeftBrace)
                    clearanceLowerGusset = LowerLeftBraceGussetPlatet;
            }
            else
            {
                if (HasUpperRightBrace)
                    clearanceUpperGusset = UpperRightBraceGussetPlatet;
                if (HasLowerRightBrace)
                    clearanceLowerGusset = LowerRightBraceGussetPlatet;
            }

            // Missing braces leave their clearance at 0, so the beam thickness is the minimum
            // result.
            return Math.Max(Math.Max(beamThickness, clearanceUpperGusset), clearanceLowerGusset);
        }

        /// <summary>
        /// Gets if a beam exists.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>True if the beam exists, false otherwise.</returns>
        private bool GetHasBeam(BeamPosition Index)
        {
            return m_hasBeams[Index];
        }

        /// <summary>
        /// Gets the material of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns>Material of the beam.</returns>
        private Material GetBeamMaterial(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Material;
            }

            return null;
        }

        /// <summary>
        /// Gets the material of the column.
        /// </summary>
        /// <returns>Material of the column.</returns>
        private Material GetColumnMaterial()
        {
            return m_column.Material;
        }

        /// <summary>
        /// Gets the <see cref="Section"/> of a beam.
        /// </summary>
        /// <param name="Index">Position index.</param>
        /// <returns><see cref="Section"/> of the beam.</returns>
        private Section GetBeamSection(BeamPosition Index)
        {
            // The beam is used without a null check, so a beam must exist at this position.
            return GetBeam(Index).Section;
        }

        /// <summary>
        /// Gets the <see cref="TBeam.Setback"/> of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <returns><see cref="TBeam.Setback"/> of the beam.</returns>
        private double GetBeamSetback(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Setback;
            }

            return 0;
        }

        /// <summary>
        /// Gets the <see cref="Section"/> of the column.
        /// </summary>
        /// <returns><see cref="Section"/> of the column.</returns>
        private Section GetColumnSection()
        {
            return m_column.Section;
        }

        /// <summary>
        /// Gets the width of a beam <see cref="TBeam"/>.
        /// </summary>
        /// <param name="Position">The beam index.</param>
        /// <returns>Width of the beam.</returns>
        private double GetBeamWidth(BeamPosition Position)
        {
            if (GetBeam(Position) != null)
            {
                return GetBeam(Position).SectionWidth;
            }

            return 0;
        }

        /// <summary>
        /// Sets the material of a beam.
        /// </summary>
        /// <param name="Index">The beam position.</param>
        /// <param name="Value">New material.</param>
        private void SetBeamMaterial(BeamPosition Index, Material Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Material = Value;
            }
        }

        /// <summary>
        /// Sets the <see cref="Section"/> of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New section.</param>
        private void SetBeamSection(BeamPosition Index, Section Value)
        {
            // CreateBeams creates a new TBeam only when the position is enabled and has no beam
            // yet. Setting a section therefore keeps an existing beam's material, setback and
            // copes.
            CreateBeams(Index, Value);

            if (GetBeam(Index) == null)
            {
                return;
            }

            GetBeam(Index).Section = Value;
        }

        /// <summary>
        /// Sets the <see cref="TBeam.Setback"/> of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New setback.</param>
        private void SetBeamSetback(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) == null)
            {
                return;
            }

            GetBeam(Index).Setback = Value;
            // The beam plate setback is kept equal to the beam setback. The connector at this
            // beam's position must exist.
            GetConnector(GetConnectorIndex(Index)).BeamPlate.Setback = Value;
        }

        /// <summary>
        /// Sets the bottom cope of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New copedcb.</param>
        private void SetCopedcb(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.cb = Value;
            }
        }

        /// <summary>
        /// Sets top cope of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New copedct.</param>
        private void SetCopedct(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.ct = Value;
            }
        }

        /// <summary>
        /// Sets depth cope of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New copeddc1.</param>
        private void SetCopeddc1(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.dc1 = Value;
            }
        }

        /// <summary>
        /// Sets second depth cope of a beam.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">New Copeddc2.</param>
        private void SetCopeddc2(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.dc2 = Value;
            }
        }

        /// <summary>
        /// Sets the material of the column.
        /// </summary>
        /// <param name="Value">New material.</param>
        private void SetColumnMaterial(Material Value)
        {
            m_column.Material = Value;
        }

        /// <summary>
        /// Sets the <see cref="Section"/> of the column.
        /// </summary>
        /// <param name="Value">New section.</param>
        private void SetColumnSection(Section Value)
        {
            m_column.Section = Value;
        }

        /// <summary>
        /// Sets if a beam exists.
        /// </summary>
        /// <param name="Index">The position index.</param>
        /// <param name="Value">True id the cream exists, false otherwise.</param>
        private void SetHasBeam(BeamPosition Index, bool Value)
        {
            m_hasBeams[Index] = Value;
        }

        /// <summary>
        /// Gets the brace ond which the gusset plate is located.
        /// </summary>
        /// <param name="BraceIndex">Brace position.</param>
        /// <returns>Brace position index of the gusset.</returns>
        private BracePosition GetGussetPlateIndex(BracePosition BraceIndex)
        {
            // Both right braces share the UpperRight gusset and both left braces share the
            // UpperLeft gusset.
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return BracePosition.UpperRight;
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return BracePosition.UpperLeft;
                default:
                    return BraceIndex;
            }
        }

        /// <summary>
        /// Gets oposite gusset plate relative to the position index
        /// </summary>
        /// <param name="BraceIndex">position index.</param>
        /// <returns>oposite gusset plate relative to the position index</returns>
        private BracePosition GetOppositeGussetPlateIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return BracePosition.LowerRight;
                case BracePosition.LowerRight:
                    return BracePosition.UpperRight;
                case BracePosition.UpperLeft:
                    return BracePosition.LowerLeft;
                case BracePosition.LowerLeft:
                    return BracePosition.UpperLeft;
                default:
                    return BraceIndex;
            }
        }

        /// <summary>
        /// Gets the Y limits in local coordinates of a continuous connector.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <param name="Ymax">Upper Y coordinate.</param>
        /// <param name="Ymin">Lower Y coordinate.</param>
        private void GetContinuousConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            bool Use = GetClipAngle(Index).UseUserLength;

            // Turns off the user length so the Y limits come from the connector's own length. The
            // caller's setting is restored on exit. DrawContinuousConnectors sets UseUserLength to
            // true, so without this these limits would be taken from the user length instead.
            GetClipAngle(Index).UseUserLength = false;
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    GetContinuousConnectorY_ColumnConnectorY(Index, out Ymax, out Ymin);
                    break;
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    GetContinuousConnectorY_BeamConnectorY(Index, out Ymax, out Ymin);
                    break;
                default:
                    Ymax = 0;
                    Ymin = 0;
                    break;
            }

            // Restores the flag saved above. Every switch branch falls through to here, so the
            // restore always runs.
            GetClipAngle(Index).UseUserLength = Use;
        }

        /// <summary>
        /// Creates a beam based on its position.
        /// </summary>
        /// <param name="Index">Beam index.</param>
        /// <returns>Location value to create a beam.</returns>
        private int CreateBeams_GetLocation(BeamPosition Index)
        {
            // 2 for Right and 1 for Left, the same location numbers the draw calls pass.
            switch (Index)
            {
                case BeamPosition.Right:
                    return 2;
                case BeamPosition.Left:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Updates the beam <see cref="Section"/> based on the column height.
        /// </summary>
        /// <param name="Index">Superior connector index.</param>
        /// <returns><see cref="Section"/> of the continuous beam.</returns>
        private Section UpdateContinuosConnector_GetContinuosSection(ConnectorPosition Index)
        {
            // Upper, lower and middle column connectors on one side all take the section of that
            // side's middle clip angle. Positions on neither side return null.
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.RightColumn:
                    return GetClipAngle(ConnectorPosition.RightColumn).Section;
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LeftColumn:
                    return GetClipAngle(ConnectorPosition.LeftColumn).Section;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the total length of k connectors.
        /// </summary>
        /// <param name="UpperBraceIndex">Index position of a brace gusset.</param>
        /// <param name="LowerBraceIndex">Index position of a brace gusset.</param>
        /// <returns>Length of te connectors.</returns>
        private double UpdateConnectorLengths_GetKLength(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {
            // In the manual method, only the upper gusset's LV is used and the lower brace is
            // ignored.
            if (SteelFrameConnectionElements.GussetDimensionCalculationMethodExtension.IsManualMethod(ManualGeometry))
            {
                return GetBrace(UpperBraceIndex).GussetPlate.LV;
            }

            // In the calculated method, the K length is the vertical distance between vertex 4 of
            // the upper gusset and vertex 4 of the lower gusset. Example: 12 and -8 give 20.
            return GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y - GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y;
        }

        /// <summary>
        /// Gets the beam interface length of a brace connector.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <returns>Length of the connector on the beam interface.</returns>
        private double UpdateConnectorLengths_GetBeamInterfaceLength(ConnectorPosition Index)
        {
            TBraceDXF Brace = GetBrace(GetBraceIndex(Index));
            // The weld start offset on the brace is deducted from the gusset-to-beam length.
            // Example: 15 - 1 gives 14.
            return Brace.GussetPlate.GetGussetToBeamLength() - Brace.WeldBegin;
        }

        /// <summary>
        /// Gets the column interface length of a brace connector.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <returns>Length of the connector on the column interface.</returns>
        private double UpdateConnectorLengths_GetColumnInterfaceLength(ConnectorPosition Index)
        {
            return GetBrace(GetBraceIndex(Index)).GussetPlate.GetGussetToColumnLength();
        }

        /// <summary>
        /// Gets the a connector weld arrangement type for a beam.
        /// </summary>
        /// <param name="Index">Beam connector index.</param>
        /// <returns>Welding type for beam connector.</returns>
        private FilletArrangeType UpdateConnectorWeldLengths_GetWeldTypeBeam(ConnectorPosition Index)
        {
            // The upper connector is checked first, so when neither connector exists the result is
            // TopLateral.
            if (GetConnector(GetUpperConnectorIndex(Index)) == null)
                return FilletArrangeType.TopLateral;

            if (GetConnector(GetLowerConnectorIndex(Index)) == null)
                return FilletArrangeType.BottomLateral;

            return FilletArrangeType.Lateral;
        }

        /// <summary>
        /// Gets the a connector weld arrangement type.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <returns>Welding type for connector.</returns>
        private FilletArrangeType UpdateConnectorWeldLengths_GetWeldType(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.UpperRightColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.UpperLeftBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.UpperLeftColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.LowerLeftBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerLeftColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.LowerRightBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerRightColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    return UpdateConnectorWeldLengths_GetWeldTypeBeam(Index);
                case ConnectorPosition.UpperBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerBeam:
                    return FilletArrangeType.Full;
                default:
                    return FilletArrangeType.Full;
            }
        }

        /// <summary>
        /// Gets the continous angle type of the connector.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <returns>Continous angle of the connector</returns>
        private ContinuousAngle UpdateConnectorWeldLengths_GetContinuousAt(ConnectorPosition Index)
        {
            // Each weld arrangement maps to the side where the angle continues: Lateral gives both
            // sides, BottomLateral gives top, TopLateral gives bottom, and Full gives none.
            switch (UpdateConnectorWeldLengths_GetWeldType(Index))
            {
                case FilletArrangeType.Lateral:
                    return ContinuousAngle.BOTH;
                case FilletArrangeType.BottomLateral:
                    return ContinuousAngle.TOP;
                case FilletArrangeType.Full:
                    return ContinuousAngle.NONE;
                case FilletArrangeType.TopLateral:
                    return ContinuousAngle.BOTTOM;
                default:
                    return ContinuousAngle.NONE;
            }
        }

        /// <summary>
        /// Gets the limits in the Y axis for ths connector.
        /// </summary>
        /// <param name="Index">The connector index.</param>
        /// <param name="Ymax">Y max.</param>
        /// <param name="Ymin">Y min.</param>
        private void GetContinuousConnectorY_ColumnConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            // grip flips the sign of the vertical eccentricity for the lower column connectors;
            // for other indexes it stays 1.
            double grip = 1;

            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                    grip = 1;
                    break;
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    grip = -1;
                    break;
            }

            Ymin = GetConnectorInsertionPoint(Index).y - GetConnector(Index).Length / 2 + grip * GetConnector(Index).VerticalEccentricity;
            Ymax = GetConnectorInsertionPoint(Index).y + GetConnector(Index).Length / 2 + grip * GetConnector(Index).VerticalEccentricity;

            // For upper column connectors the lower limit is replaced by the y of gusset vertex 0.
            // For lower ones the upper limit is replaced by it.
            if (new ArrayList { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn }.Contains(Index))
            {
                Ymin = GetBrace(GetBraceIndex(Index)).GussetPlate.Vertexes[0].y;
            }

            if (new ArrayList { ConnectorPosition.LowerRightColumn, ConnectorPosition.LowerLeftColumn }.Contains(Index))
            {
                Ymax = GetBrace(GetBraceIndex(Index)).GussetPlate.Vertexes[0].y;
            }
        }

        /// <summary>
        /// Gets the limits in the Y axis for ths connector.
        /// </summary>
        /// <param name="Index">The connector index.</param>
        /// <param name="Ymax">Y max.</param>
        /// <param name="Ymin">Y min.</param>
        private void GetContinuousConnectorY_BeamConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            Ymin = GetConnectorInsertionPoint(Index).y - GetConnector(Index).Length / 2 + GetConnector(Index).VerticalEccentricity;
            Ymax = GetConnectorInsertionPoint(Index).y + GetConnector(Index).Length / 2 + GetConnector(Index).VerticalEccentricity;

            // Beam is used without a null check, so a beam must exist at this connector's position
            // whenever an upper or lower connector exists.
            TBeam Beam = GetBeam(GetConnectorBeamIndex(Index));
            // When a connector exists above or below, the limit moves to the beam flange face,
            // less the cope depth. Example: insertion y = 0, depth 20, dc1 = 2 gives Ymax = 8.
            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
            {
                Ymax = GetConnectorInsertionPoint(Index).y + Beam.SectionDepth / 2 - Beam.Coped.dc1;
            }

            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
            {
                Ymin = GetConnectorInsertionPoint(Index).y - Beam.SectionDepth / 2 + Beam.Coped.dc2;
            }
        }

        /// <summary>
        /// Draws the interface connector and the gusset plate.
        /// </summary>
        /// <param name="d3d">3D drawing interface.</param>
        protected void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            // The -90 rotation about Z is applied to every drawing. The extra Y rotation is added
            // only when the column is transversal, and PopMatrix undoes both.
            d3d.RotateAboutZ(-90);

            if (ColumnOrientation == SupportOrientation.Transversal)
            {
                d3d.RotateAboutY(-90);
            }

            DrawInterfaceConnectorsAndGussests(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Calls are removed from non-DEBUG builds. Draws the 12 edges of the drawing limits box.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawLimits(Id3d d3d)
        {
            double Zmax, Zmin, Ymax, Ymin, Xmax, Xmin;
            Drawing3DLimits(out Xmin, out Ymin, out Zmin, out Xmax, out Ymax, out Zmax);

            XYZ[] Vertex = new XYZ[8];
            Vertex[0] = new XYZ(Xmin, Ymin, Zmin);
            Vertex[1] = new XYZ(Xmin, Ymin, Zmax);
            Vertex[2] = new XYZ(Xmin, Ymax, Zmax);
            Vertex[3] = new XYZ(Xmin, Ymax, Zmin);
            Vertex[4] = new XYZ(Xmax, Ymin, Zmin);
            Vertex[5] = new XYZ(Xmax, Ymin, Zmax);
            Vertex[6] = new XYZ(Xmax, Ymax, Zmax);
            Vertex[7] = new XYZ(Xmax, Ymax, Zmin);

            d3d.Line(Vertex[0], Vertex[1]);
            d3d.Line(Vertex[1], Vertex[2]);
            d3d.Line(Vertex[2], Vertex[3]);
            d3d.Line(Vertex[3], Vertex[0]);

            d3d.Line(Vertex[4], Vertex[5]);
            d3d.Line(Vertex[5], Vertex[6]);
            d3d.Line(Vertex[6], Vertex[7]);
            d3d.Line(Vertex[7], Vertex[4]);

            d3d.Line(Vertex[0], Vertex[4]);
            d3d.Line(Vertex[1], Vertex[5]);
            d3d.Line(Vertex[2], Vertex[6]);
            d3d.Line(Vertex[3], Vertex[7]);
        }

        /// <summary>
        /// Draws all the joint's members and connectors.
        /// </summary>
        /// <param name="d3d">3D drawing interface.</param>
        protected void DrawMembersAndConnectors(Id3d d3d)
        {
            // The interface connectors, gussets and members are drawn before UpdateMembersData
            // runs, and the column and beams below are drawn after it with the refreshed data.
            DrawInterfaceConnectorsGussestsAndMembers(d3d);

            UpdateMembersData();

            d3d.PushMatrix();
            // The column is shifted vertically to the midpoint of the gusset extents.
            d3d.Translate(GetColumnDepth() / 2, GetColumnDifference(), 0);
            DrawSupport(d3d, m_column, 0, 0);
            d3d.PopMatrix();

            if (LeftBeam != null)
            {
                d3d.PushMatrix();
                // The left beam sits on the negative X side, past the column half-depth and its
                // setback, and is rotated 180. Location 1 matches CreateBeams_GetLocation for
                // Left.
                d3d.Translate(-(GetColumnDepth() / 2 + LeftBeam.Setback), GetBeamVerticalDifference(BeamPosition.Left) / 2, 0);
                DrawBeam(d3d, LeftBeam, 180, 1, LeftBeamFlangePosition);
                d3d.PopMatrix();
            }

            if (RightBeam != null)
            {
                d3d.PushMatrix();
                // Location 2 matches CreateBeams_GetLocation for Right.
                d3d.Translate(GetColumnDepth() / 2 + RightBeam.Setback, GetBeamVerticalDifference(BeamPosition.Right) / 2, 0);
                DrawBeam(d3d, RightBeam, 0, 2, RightBeamFlangePosition);
                d3d.PopMatrix();
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the column of the joint.
        /// </summary>
        protected TSupport Column
        {
            get
            {
                return m_column;
            }
        }

        /// <summary>
        /// Gets the right beam. Null if it doesn't exist.
        /// </summary>
        protected TBeam RightBeam
        {
            get
            {
                return GetBeam(BeamPosition.Right);
            }
        }

        /// <summary>
        /// Gets the left beam. Null if it doesn't exist.
        /// </summary>
        protected TBeam LeftBeam
        {
            get
            {
                return GetBeam(BeamPosition.Left);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the data to determine if a joint satisfies SeismicDesignCategory A.
        /// </summary>
        /// <returns>DTO with the seismic design parameters.</returns>
        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            return m_seismicDesignData;
        }

        /// <summary>
        /// Gets the column width.
        /// </summary>
        /// <returns>Column width.</returns>
        protected double GetColumnDepth()
        {
            // For a rectangular HSS loaded on its web, the depth used is the wall thickness tw,
            // not the in-plane depth.
            if (m_column.PositionType == JointType.BeamToColumnWeb && m_column.Section.Shape == SectionShapes.HSS_RECT)
            {
                return m_column.Section.tw;
            }

            return m_column.InPlaneDepth;
        }

        /// <summary>
        /// Gets the vertical shift of the column.
        /// </summary>
        /// <returns>The vertical shift.</returns>
        protected double GetColumnDifference()
        {
            double YMax = 0;
            double YMin = 0;

            foreach (BracePosition Brace in Enum.GetValues(typeof(BracePosition)))
            {
                GetBraceGussetLimits(Brace, out XYZ V0, out XYZ V1);

                YMax = Math.Max(YMax, Math.Max(V0.y, V1.y));
                YMin = Math.Min(YMin, Math.Min(V0.y, V1.y));
            }

            // Returns the midpoint of all gusset extents. YMax and YMin start at 0, so the range
            // always includes 0. Example: gussets spanning 0..20 give 10.
            return (YMax + YMin) / 2;
        }

        /// <summary>
        /// Creates a <see cref="RDrawingSupportData"/> based on a Support.
        /// </summary>
        /// <param name="SupportObject">Support Data.</param>
        /// <param name="Location">Location of the beam.</param>
        /// <returns>Support data to draw.</returns>
        protected RDrawingSupportData GetSupportDataToDrawing(TSupport SupportObject, int Location)
        {
            REccentricity Eccentricity = new REccentricity(SupportObject.HorizontalEccentricity, SupportObject.VerticalEccentricity, SupportObject.LateralEccentricity);
            return new RDrawingSupportData(SupportObject.Section, Eccentricity, SupportObject.DrawingLength, SupportObject.Setback, SupportObject.Location, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        private SectionIInfo CreateBeamSectionInfo(Section section,
                                                   BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        /// <summary>
        /// Creates a <see cref="RDrawingBeamData"/> based on a beam <see cref="TBeam"/>.
        /// </summary>
        /// <param name="BeamObject">Beam data.</param>
        /// <param name="Location">Location of the beam.</param>
        /// <param name="flangePosition">Position of the flange's plate.</param>
        /// <returns>Beam data to draw.</returns>
        protected RDrawingBeamData GetBeamDataToDrawing(TBeam BeamObject, int Location, BuiltUpIFlangePosition flangePosition)
        {
            REccentricity Eccentricity = new REccentricity(BeamObject.HorizontalEccentricity, BeamObject.VerticalEccentricity, BeamObject.LateralEccentricity);
            return new RDrawingBeamData(CreateBeamSectionInfo(BeamObject.Section, flangePosition), Eccentricity, BeamObject.DrawingLength,
                                        BeamObject.Setback, BeamObject.SlopeAngle, BeamObject.SkewAngle, false, BeamObject.Location, PlateDirection.NotConsidered, flangePosition);
        }

        /// <summary>
        /// Draws the interface connector.
        /// </summary>
        /// <param name="d3d">3D drawing interface.</param>
        protected override void DrawIntefacesConnectors(Id3d d3d)
        {
            base.DrawIntefacesConnectors(d3d);

            // The base connectors are drawn first, then the continuous angles for both column
            // sides.
            DrawContinuousConnectors(d3d, ConnectorPosition.RightColumn);
            DrawContinuousConnectors(d3d, ConnectorPosition.LeftColumn);
        }

        /// <summary>
        /// Draws all gussets of the joint.
        /// </summary>
        /// <param name="d3d">3D drawing interface.</param>
        protected override void DrawGussets(Id3d d3d)
        {
            // A K side draws one combined gusset. Otherwise the upper and lower gussets are drawn
            // separately when their braces exist.
            if (IsKSide(BeamPosition.Right))
            {
                DrawKBrace(d3d, BeamPosition.Right);
            }
            else
            {
                if (UpperRightBrace != null)
                {
                    UpperRightBrace.DrawGussetPlate(d3d);
                }

                if (LowerRightBrace != null)
                {
                    LowerRightBrace.DrawGussetPlate(d3d);
                }
            }

            if (IsKSide(BeamPosition.Left))
            {
                DrawKBrace(d3d, BeamPosition.Left);
            }
            else
            {
                if (UpperLeftBrace != null)
                {
                    UpperLeftBrace.DrawGussetPlate(d3d);
                }

                if (LowerLeftBrace != null)
                {
                    LowerLeftBrace.DrawGussetPlate(d3d);
                }
            }
        }

        private void CalculateExtremeVertexesForManualGeometry(double YTop, double YBot, double LV, double Xcoord,
            out XYZ InitialPoint, out XYZ FinalPoint)
        {
            double LowY;
            double HighY;
            double AcceptableError = MathEx.ZERO;

            // Picks the vertical span of length LV. If YTop and |YBot| are both below LV/2, or
            // both above it, the span is centred: LV = 10, YTop = 3, YBot = -4 gives -5..5. If
            // YTop is the larger and exceeds LV/2, the span starts at YBot: LV = 10, YTop = 8,
            // YBot = -2 gives -2..8. Otherwise it ends at YTop: LV = 10, YTop = 2, YBot = -7 gives
            // -8..2. Both comparisons add the MathEx.ZERO tolerance to LV/2.
            if (Math.Max(YTop, Math.Abs(YBot)) < LV / 2 + AcceptableError || Math.Min(YTop, Math.Abs(YBot)) > LV / 2 + AcceptableError)
            {
                LowY = -LV / 2;
                HighY = LV / 2;
            }
            else if (YTop > Math.Abs(YBot) + AcceptableError && YTop > LV / 2 + AcceptableError)
            {
                // The span starts at YBot and keeps its length LV, so HighY = YBot + LV.
                LowY = YBot;
                HighY = LV + YBot;
            }
            else
            {
                // The span ends at YTop and keeps its length LV, so LowY = YTop - LV.
                LowY = -(LV - YTop);
                HighY = YTop;
            }

            InitialPoint = new XYZ(Xcoord, LowY);
            FinalPoint = new XYZ(Xcoord, HighY);
        }
        #endregion
    }
}
