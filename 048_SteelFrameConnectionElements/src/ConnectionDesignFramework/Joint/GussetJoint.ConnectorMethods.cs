/*
 * Manages the gusset joint's connectors, one optional slot per ConnectorPosition held in
 * m_connectors. SetConnectorType runs a chain of guards, builds a connector with fresh beam and
 * support plates, and stores it. It may then swap in a bolted end plate, and finally calls
 * UpdateConnectorData. UpdateConnectorData stamps location and support type, links the connector
 * to its brace, and calls SetConnectorWeldedToSupport and SetConnectorWeldedToBeam. Those two pick
 * connection types and copy section, material and thickness from the support, beams and brace
 * gussets onto the plates. The remaining getters read from m_connectors and return null, zero or a
 * fixed default when no connector of the asked kind is stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Bentley.GeometryNET;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Builds the list of connector names for DXF output. CollectDifferentConnectors is called
        /// first so that m_differentConnectorList is current before it is read.
        /// </summary>
        protected virtual string[] DxfConnectorNames()
        {
            CollectDifferentConnectors();
            var result = new List<string>();
            // Entry 0 is always the main connector, so the array holds one more item than
            // m_differentConnectorList.
            result.Add("Main" + "-" + LanguageStrings.LanguageDXF.DxfMainConnector);
            for (int i = 0; i < m_differentConnectorList.Count; i++)
            {
                // Numbering is 1-based. The first distinct connector (i = 0) becomes
                // "<position>-<name> (1)", the second "(2)", and so on.
                string text = m_differentConnectorList.Position(i) + "-" + m_differentConnectorList.ConnectorName(i) +
                              " (" + (i + 1) + ")";
                result.Add(text);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Single read point for a stored connector; it returns null when the slot was never
        /// assigned or was cleared. Most methods below go through it, so an empty slot makes them
        /// return early or yield defaults.
        /// </summary>
        protected TConnectorDXF GetConnector(ConnectorPosition Index)
        {
            if (!m_connectors.Assigned(Index))
            {
                return null;
            }
            return m_connectors[Index].Connector;
        }

        /// <summary>
        /// Clears the slot so later GetConnector calls return null; clearing an unassigned position
        /// does nothing.
        /// </summary>
        protected void RemoveConnector(ConnectorPosition Index)
        {
            if (!m_connectors.Assigned(Index))
            {
                return;
            }
            m_connectors[Index] = null;
        }

        /// <summary>
        /// Returns the beam-side plate stored with the connector, or null when the position has no
        /// connector.
        /// </summary>
        protected TGenericPlate GetBeamPlate(ConnectorPosition Index)
        {
            if (!m_connectors.Assigned(Index))
            {
                return null;
            }
            return m_connectors[Index].BeamPlate;
        }

        /// <summary>
        /// Returns the support-side plate stored with the connector, or null when the position has
        /// no connector.
        /// </summary>
        protected TGenericPlate GetSupportPlate(ConnectorPosition Index)
        {
            if (!m_connectors.Assigned(Index))
            {
                return null;
            }
            return m_connectors[Index].SupportPlate;
        }

        /// <summary>
        /// Base joints report no eccentricity for any position; subclasses override this to supply
        /// one.
        /// </summary>
        protected virtual double GetConnectorEccentricity(ConnectorPosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Fixed table of rotations about Z in degrees. Right-side column positions give 0 and
        /// left-side ones 180. Upper beam positions give 90 and lower ones 270. Any position not
        /// listed falls to 0.
        /// </summary>
        protected double GetConnectorRotationAngleAboutZ(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 90;
                case ConnectorPosition.UpperRightColumn:
                    return 0;
                case ConnectorPosition.UpperLeftBeam:
                    return 90;
                case ConnectorPosition.UpperLeftColumn:
                    return 180;
                case ConnectorPosition.LowerLeftBeam:
                    return 270;
                case ConnectorPosition.LowerLeftColumn:
                    return 180;
                case ConnectorPosition.LowerRightBeam:
                    return 270;
                case ConnectorPosition.LowerRightColumn:
                    return 0;
                case ConnectorPosition.RightColumn:
                    return 0;
                case ConnectorPosition.LeftColumn:
                    return 180;
                case ConnectorPosition.UpperBeam:
                    return 90;
                case ConnectorPosition.LowerBeam:
                    return 270;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Fixed table of rotations about X in degrees, either 0 or 180. It pairs with the Z table
        /// so that, for example, UpperRightBeam (Z 90, X 180) and UpperLeftBeam (Z 90, X 0) differ
        /// only by the X flip. Unlisted positions give 0.
        /// </summary>
        protected virtual double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 180;
                case ConnectorPosition.UpperRightColumn:
                    return 0;
                case ConnectorPosition.UpperLeftBeam:
                    return 0;
                case ConnectorPosition.UpperLeftColumn:
                    return 180;
                case ConnectorPosition.LowerLeftBeam:
                    return 180;
                case ConnectorPosition.LowerLeftColumn:
                    return 0;
                case ConnectorPosition.LowerRightBeam:
                    return 0;
                case ConnectorPosition.LowerRightColumn:
                    return 180;
                case ConnectorPosition.RightColumn:
                    return 0;
                case ConnectorPosition.LeftColumn:
                    return 180;
                case ConnectorPosition.UpperBeam:
                    return 180;
                case ConnectorPosition.LowerBeam:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Decides how the connector attaches on its beam side, then aligns the beam plate with the
        /// member it meets. Value is honoured only for no-gusset and clip-angle connectors. Single
        /// plates are forced to Bolted, while directly welded plates and bolted end plates are
        /// forced to Welded. Any other connector type stays Unconnected.
        /// </summary>
        protected virtual void SetConnectorWeldedToBeam(ConnectorPosition Index, ConnectionTypes Value)
        {
            // Nothing to configure when the slot is empty.
            if (GetConnector(Index) == null)
            {
                return;
            }

            ConnectionTypes beamConnectionType = ConnectionTypes.Unconnected;

            if (GetConnector(Index) is NoGussetToMemberConnectorDXF)
            {
                beamConnectionType = Value;
            }
            else
            {
                if (GetConnector(Index) is TClipAngleGussetConnectorDXF)
                {
                    beamConnectionType = Value;
                }
                else
                {
                    if (GetConnector(Index) is TSinglePlateConnectorDXF)
                    {
                        beamConnectionType = ConnectionTypes.Bolted;
                    }
                    else
                    {
                        if (GetConnector(Index) is TDirectlyWeldedPlateConnectorDXF)
                        {
                            beamConnectionType = ConnectionTypes.Welded;
                        }
                        else
                        {
                            if (GetConnector(Index) is BoltedEndPlateConnectorDXF)
                            {
                                beamConnectionType = ConnectionTypes.Welded;
                            }
                        }
                    }
                }
            }

            // A continuous position overrides the choice above with Welded, whatever the connector
            // type.
            if (GetContinuous(Index))
            {
                GetConnector(Index).BeamConnectionType = ConnectionTypes.Welded;
            }
            else
            {
                GetConnector(Index).BeamConnectionType = beamConnectionType;
            }

            // For the two plain column positions, the beam plate takes cope, section and material
            // from the right or left beam. If that beam is absent, the plate is left as it is.
            if (new ArrayList(new[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
            {
                if (GetBeam((Index == ConnectorPosition.RightColumn) ? BeamPosition.Right : BeamPosition.Left) != null)
                {
                    TBeam Beam = GetBeam((Index == ConnectorPosition.RightColumn) ? BeamPosition.Right : BeamPosition.Left);
                    GetBeamPlate(Index).Coped = Beam.Coped;
                    GetBeamPlate(Index).Section = Beam.Section;
                    GetBeamPlate(Index).Material = Beam.Material;
                }
            }
            else
            {
                // UpperBeam and LowerBeam get no plate update here. The brace-related positions
                // take the beam plate's thickness and material from the brace's gusset plate.
                if (!new ArrayList(new[] { ConnectorPosition.UpperBeam, ConnectorPosition.LowerBeam }).Contains(Index))
                {
                    // Relies on GetBraceIndex returning a value for every position that reaches
                    // this line; its .Value is read directly.
                    GetBeamPlate(Index).tp = GetBrace(GetBraceIndex(Index).Value).GussetPlate.tp;
                    GetBeamPlate(Index).Material = GetBrace(GetBraceIndex(Index).Value).GussetPlate.Material;
                    // Clip angles also keep their own copy of the gusset thickness and material,
                    // so both are set alongside the beam plate.
                    if (GetConnector(Index) is TClipAngleGussetConnectorDXF)
                    {
                        (GetConnector(Index) as TClipAngleGussetConnectorDXF).GussetThickness =
                            GetBrace(GetBraceIndex(Index).Value).GussetPlate.tp;
                        (GetConnector(Index) as TClipAngleGussetConnectorDXF).GussetMaterial =
                            GetBrace(GetBraceIndex(Index).Value).GussetPlate.Material;
                    }
                }
            }
        }

        /// <summary>
        /// Support-side counterpart of SetConnectorWeldedToBeam. Value is again honoured only for
        /// no-gusset and clip-angle connectors. Single plates and directly welded plates become
        /// Welded, bolted end plates become Bolted, and any other type stays Unconnected. As an
        /// example, a single plate ends up Bolted to the beam and Welded to the support.
        /// </summary>
        protected void SetConnectorWeldedToSupport(ConnectorPosition Index, ConnectionTypes Value)
        {
            if (GetConnector(Index) == null)
            {
                return;
            }

            ConnectionTypes SupportConnectionType = ConnectionTypes.Unconnected;

            if (GetConnector(Index) is NoGussetToMemberConnectorDXF)
            {
                SupportConnectionType = Value;
            }
            else
            {
                if (GetConnector(Index) is TClipAngleGussetConnectorDXF)
                {
                    SupportConnectionType = Value;
                }
                else
                {
                    if (GetConnector(Index) is TSinglePlateConnectorDXF)
                    {
                        SupportConnectionType = ConnectionTypes.Welded;
                    }
                    else
                    {
                        if (GetConnector(Index) is TDirectlyWeldedPlateConnectorDXF)
                        {
                            SupportConnectionType = ConnectionTypes.Welded;
                        }
                        else
                        {
                            if (GetConnector(Index) is BoltedEndPlateConnectorDXF)
                            {
                                SupportConnectionType = ConnectionTypes.Bolted;
                            }
                        }
                    }
                }
            }

            // A continuous position forces Bolted on the support side, the mirror of the forced
            // Welded on the beam side.
            if (GetContinuous(Index))
            {
                GetConnector(Index).SupportConnectionType = ConnectionTypes.Bolted;
            }
            else
            {
                GetConnector(Index).SupportConnectionType = SupportConnectionType;
            }

            // Every column position, including the plain Right/Left columns, takes section and
            // material for the support plate from the joint's support member.
            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.RightColumn,
                ConnectorPosition.LeftColumn
            }).Contains(Index))
            {
                GetSupportPlate(Index).Section = GetSupport().Section;
                GetSupportPlate(Index).Material = GetSupport().Material;
            }
            else
            {
                // Other positions find their supporting member through the brace: brace index,
                // then beam index, then beam. If no beam is found there, the support plate is left
                // unchanged.
                if (GetBeam(GetBeamIndex(GetBraceIndex(Index).Value)) != null)
                {
                    TBeam Beam = GetBeam(GetBeamIndex(GetBraceIndex(Index).Value));
                    GetSupportPlate(Index).Section = Beam.Section;
                    GetSupportPlate(Index).Material = Beam.Material;
                }
            }
        }

        /// <summary>
        /// Only the four corner beam positions depend on a beam. They are valid only when the beam
        /// paired with their brace exists, and every other position counts as valid.
        /// </summary>
        protected virtual bool IsBeamSideValid(ConnectorPosition Index)
        {
            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightBeam
            }).Contains(Index))
            {
                return GetBeam(GetBeamIndex(GetBraceIndex(Index).Value)) != null;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Creates and stores the connector for one position after a series of guards. Any guard
        /// that fails returns before m_connectors is written, so whatever connector was already in
        /// that slot stays.
        /// </summary>
        protected void SetConnectorType(ConnectorPosition Index, GussetConnectorType Value)
        {
            // Brace checks apply only when CheckForBrace allows them. The plain Right/Left column
            // positions skip the brace-existence test but still go through IsBeamSideValid.
            if (CheckForBrace(Index))
            {
                if (!new ArrayList(new[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
                {
                    if (GetBrace(GetBraceIndex(Index).Value) == null)
                    {
                        return;
                    }
                }
                if (!IsBeamSideValid(Index))
                {
                    return;
                }
            }
            if (!HasConnectors(Index))
            {
                return;
            }
            // The plain column positions also need the beam on their own side; without it no
            // connector is made.
            if (Index == ConnectorPosition.RightColumn)
            {
                if (GetBeam(BeamPosition.Right) == null)
                    return;
            }
            if (Index == ConnectorPosition.LeftColumn)
            {
                if (GetBeam(BeamPosition.Left) == null)
                    return;
            }

            //for simple (Continuous) K beam Connection (LowerKConnection)
            if (IsKSide(BeamPosition.Right) && Index == ConnectorPosition.LowerRightColumn)
                return;
            //for simple (Continuous) K beam Connection (LowerKConnection)
            if (IsKSide(BeamPosition.Left) && Index == ConnectorPosition.LowerLeftColumn)
                return;

            // Each call builds new beam and support plates. These same two objects are handed to
            // the connector, to ConnectorObjects and to any full-depth override, so all three
            // share one pair of plates.
            TGenericPlate beamPlate = new TGenericPlate();
            TGenericPlate supportPlate = new TGenericPlate();
            // The stored type comes from GetGussetConnectorType(Value, Index) and may differ from
            // the requested Value.
            GussetConnectorType ConnectorType = GetGussetConnectorType(Value, Index);
            var connector = SetConnectorType_CreateConnector(beamPlate, supportPlate, Index, ConnectorType);
            // Stored before UpdateConnectorData runs, because that method and its helpers read the
            // connector back through GetConnector.
            m_connectors[Index] = new ConnectorObjects(connector, beamPlate, supportPlate);
            // The full-depth override can replace the connector just stored, so it must run before
            // UpdateConnectorData sets up the final object.
            if (AllowFullDepthConnector)
            {
                OverrideForFullDepthConnectors(Index, beamPlate, supportPlate);
            }

            UpdateConnectorData(Index);
        }

        /// <summary>
        /// Default hook returns false, so left-side overrides stay off unless a subclass turns them
        /// on.
        /// </summary>
        protected virtual bool ConsiderOverrideForFullDepthConnectorsAtLeftSide()
        {
            return false;
        }

        /// <summary>
        /// Default hook returns false, so right-side overrides stay off unless a subclass turns
        /// them on.
        /// </summary>
        protected virtual bool ConsiderOverrideForFullDepthConnectorsAtRightSide()
        {
            return false;
        }

        /// <summary>
        /// Replaces a column-side connector with a bolted end plate when that side has a full end
        /// plate and the subclass hook agrees. The replacement reuses the plates passed in, so only
        /// the connector object changes. At most one branch applies, since the two position sets
        /// share no member.
        /// </summary>
        private void OverrideForFullDepthConnectors(ConnectorPosition Index, TGenericPlate beamPlate, TGenericPlate supportPlate)
        {
            const GussetConnectorType ConnectorType = GussetConnectorType.BoltedEndPlate;

            if (HasFullEndPlateAtLeftSide && ConsiderOverrideForFullDepthConnectorsAtLeftSide() &&
                new ArrayList(new[]
                    {
                        ConnectorPosition.LeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.UpperLeftColumn
                    }).Contains(Index))
            {
                var connector = SetConnectorType_CreateConnector(beamPlate, supportPlate, Index, ConnectorType);
                m_connectors[Index] = new ConnectorObjects(connector, beamPlate, supportPlate);
            }
            if (HasFullEndPlateAtRightSide && ConsiderOverrideForFullDepthConnectorsAtRightSide() &&
                new ArrayList(new[] { ConnectorPosition.RightColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.UpperRightColumn })
                .Contains(Index))
            {
                var connector = SetConnectorType_CreateConnector(beamPlate, supportPlate, Index, ConnectorType);
                m_connectors[Index] = new ConnectorObjects(connector, beamPlate, supportPlate);
            }
        }

        /// <summary>
        /// Default allows a connector at every position; subclasses can refuse some positions.
        /// </summary>
        protected virtual bool HasConnectors(ConnectorPosition Index)
        {
            return true;
        }

        /// <summary>
        /// Default turns on the brace and beam-side checks in SetConnectorType for every position.
        /// </summary>
        protected virtual bool CheckForBrace(ConnectorPosition Index)
        {
            return true;
        }

        /// <summary>
        /// Returns the location code written to the connector. The test here is against
        /// BoltedEndPlateConnector. When it matches, all three right column positions share 19 and
        /// all three left column positions share 20, and beam positions get 0. For example,
        /// UpperRightColumn gives 19 with a bolted end plate and 12 otherwise.
        /// </summary>
        protected virtual int GetConnectorLocation(ConnectorPosition Index)
        {
            if ((GetConnector(Index) is BoltedEndPlateConnector))
            {
                switch (Index)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return 19;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return 20;
                    default:
                        return 0;
                }
            }
            // For every other connector, each listed position has its own code from 11 to 20;
            // unlisted positions give 0.
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 11;
                case ConnectorPosition.UpperRightColumn:
                    return 12;
                case ConnectorPosition.UpperLeftBeam:
                    return 13;
                case ConnectorPosition.UpperLeftColumn:
                    return 14;
                case ConnectorPosition.LowerLeftBeam:
                    return 15;
                case ConnectorPosition.LowerLeftColumn:
                    return 16;
                case ConnectorPosition.LowerRightBeam:
                    return 17;
                case ConnectorPosition.LowerRightColumn:
                    return 18;
                case ConnectorPosition.RightColumn:
                    return 19;
                case ConnectorPosition.LeftColumn:
                    return 20;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Finishes setting up a stored connector. It sets location and the double-connector flag,
        /// works out the support position type, and registers the connector on the relevant brace.
        /// It then sets both connection sides, which also syncs the plate properties.
        /// </summary>
        protected virtual void UpdateConnectorData(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return;
            }

            GetConnector(Index).Location = GetConnectorLocation(Index);
            GetConnector(Index).DoubleConnector = true;

            // The support's position type is the starting value. Column positions assign the same
            // value again, and the four corner beam positions overwrite it with
            // BeamToColumnFlange.
            GetConnector(Index).SupportPositionType = GetSupport().PositionType;
            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerRightColumn,
                ConnectorPosition.RightColumn,
                ConnectorPosition.LeftColumn
            }).Contains(Index))
            {
                GetConnector(Index).SupportPositionType = GetSupport().PositionType;
            }
            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightBeam
            }).Contains(Index))
            {
                GetConnector(Index).SupportPositionType = JointType.BeamToColumnFlange;
            }

            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightColumn,
                ConnectorPosition.UpperLeftColumn,
                ConnectorPosition.LowerLeftColumn,
                ConnectorPosition.LowerRightColumn
            }).Contains(Index))
            {
                GetBrace(GetBraceIndex(Index).Value).ConnectorToColumn = GetConnector(Index);
            }

            // On a K side the upper column connector also serves the lower brace. This matches
            // SetConnectorType, which creates no LowerRightColumn or LowerLeftColumn connector on
            // a K side.
            if (IsKSide(BeamPosition.Right) && Index == ConnectorPosition.UpperRightColumn)
            {
                GetBrace(BracePosition.LowerRight).ConnectorToColumn = GetConnector(Index);
            }
            if (IsKSide(BeamPosition.Left) && Index == ConnectorPosition.UpperLeftColumn)
            {
                GetBrace(BracePosition.LowerLeft).ConnectorToColumn = GetConnector(Index);
            }

            // Corner beam connectors become their brace's beam connector.
            if (new ArrayList(new[]
            {
                ConnectorPosition.UpperRightBeam,
                ConnectorPosition.UpperLeftBeam,
                ConnectorPosition.LowerLeftBeam,
                ConnectorPosition.LowerRightBeam
            }).Contains(Index))
            {
                GetBrace(GetBraceIndex(Index).Value).ConnectorToBeam = GetConnector(Index);
            }


            // Support is set before beam. No-gusset connectors request Unconnected on both sides
            // and every other type requests Welded. Only no-gusset and clip-angle connectors
            // actually use the requested value; continuous positions still override it.
            if (GetConnector(Index) is NoGussetToMemberConnectorDXF)
            {
                SetConnectorWeldedToSupport(Index, ConnectionTypes.Unconnected);
                SetConnectorWeldedToBeam(Index, ConnectionTypes.Unconnected);
            }
            else
            {
                SetConnectorWeldedToSupport(Index, ConnectionTypes.Welded);
                SetConnectorWeldedToBeam(Index, ConnectionTypes.Welded);
            }
        }

        /// <summary>
        /// Empty hook; subclasses put connector length updates here.
        /// </summary>
        protected virtual void UpdateConnectorLengths(ConnectorPosition Index)
        {
        }

        /// <summary>
        /// Empty hook; subclasses put connector weld length updates here.
        /// </summary>
        protected virtual void UpdateConnectorWeldLengths(ConnectorPosition Index)
        {
        }

        /// <summary>
        /// Maps the stored connector back to its GussetConnectorType. An empty slot, a no-gusset
        /// connector or any unrecognised connector class all give None.
        /// </summary>
        protected GussetConnectorType GetConnectorType(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return GussetConnectorType.None;
            }
            else if (GetConnector(Index) is NoGussetToMemberConnectorDXF)
            {
                return GussetConnectorType.None;
            }
            else if (GetConnector(Index) is TClipAngleGussetConnectorDXF)
            {
                return GussetConnectorType.ClipAngles;
            }
            else if (GetConnector(Index) is TSinglePlateConnectorDXF)
            {
                return GussetConnectorType.SinglePlate;
            }
            else if (GetConnector(Index) is TDirectlyWeldedPlateConnectorDXF)
            {
                return GussetConnectorType.DirectlyWelded;
            }
            else if (GetConnector(Index) is BoltedEndPlateConnectorDXF)
            {
                return GussetConnectorType.BoltedEndPlate;
            }
            return GussetConnectorType.None;
        }

        /// <summary>
        /// Walks every value of the ConnectorPosition enum and calls DrawConnector for each one,
        /// empty slots included.
        /// </summary>
        protected virtual void DrawIntefacesConnectors(Id3d d3d)
        {
            foreach (ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                DrawConnector(d3d, Index);
            }
        }

        /// <summary>
        /// Returns the connector as a clip angle. The result is null when the slot is empty or
        /// holds another kind of connector; the clip-angle getters below depend on this.
        /// </summary>
        protected TClipAngleGussetConnectorDXF GetClipAngle(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return null;
            }
            else
            {
                return GetConnector(Index) as TClipAngleGussetConnectorDXF;
            }
        }

        /// <summary>
        /// Returns the connector as a single plate, or null when the slot is empty or holds another
        /// kind of connector.
        /// </summary>
        protected TSinglePlateConnectorDXF GetSinglePlate(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return null;
            }
            else
            {
                return GetConnector(Index) as TSinglePlateConnectorDXF;
            }
        }

        /// <summary>
        /// Returns the connector as a directly welded plate, or null when the slot is empty or
        /// holds another kind of connector.
        /// </summary>
        protected TDirectlyWeldedPlateConnectorDXF GetDirectlyWelded(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return null;
            }
            else
            {
                return GetConnector(Index) as TDirectlyWeldedPlateConnectorDXF;
            }
        }

        /// <summary>
        /// Returns the connector as a bolted end plate DXF connector, or null when the slot is
        /// empty or holds another kind of connector.
        /// </summary>
        protected BoltedEndPlateConnectorDXF GetBoltedEndPlate(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return null;
            }
            else
            {
                return GetConnector(Index) as BoltedEndPlateConnectorDXF;
            }
        }

        /// <summary>
        /// Bolt on the beam leg of a clip angle, or null when the position has no clip angle.
        /// </summary>
        protected Bolt GetClipAnglesBeamBolt(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).BoltsBeam;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hole type on the beam leg; it falls back to Standard when the position has no clip
        /// angle.
        /// </summary>
        protected HoleTypes GetClipAnglesBeamHoleType(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).BeamHoleType;
            }
            else
            {
                return HoleTypes.Standard;
            }
        }

        /// <summary>
        /// Beam-leg horizontal edge distance from AngleBeamLeH; 0 when the position has no clip
        /// angle.
        /// </summary>
        protected double GetClipAnglesBeamLeH(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamLeH;
            }
            return result;
        }

        /// <summary>
        /// Beam-leg vertical edge distance from AngleBeamLeV; 0 when the position has no clip
        /// angle.
        /// </summary>
        protected double GetClipAnglesBeamLeV(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamLeV;
            }
            return result;
        }

        /// <summary>
        /// Bolt column count on the beam leg; 0 when the position has no clip angle.
        /// </summary>
        protected int GetClipAnglesBeamNcol(ConnectorPosition Index)
        {
            int result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamNcol;
            }
            return result;
        }

        /// <summary>
        /// Bolt row count on the beam leg; 0 when the position has no clip angle.
        /// </summary>
        protected int GetClipAnglesBeamNrow(ConnectorPosition Index)
        {
            int result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamNrow;
            }
            return result;
        }

        /// <summary>
        /// Horizontal bolt spacing on the beam leg; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesBeamSpaH(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamSpaH;
            }
            return result;
        }

        /// <summary>
        /// Vertical bolt spacing on the beam leg; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesBeamSpaV(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleBeamSpaV;
            }
            return result;
        }

        /// <summary>
        /// Slot direction on the beam leg; TransverseToForce is the fallback when the position has
        /// no clip angle.
        /// </summary>
        protected SlotDirection GetClipAnglesBeamVertSlot(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).AngleBeamVertSlot;
            }
            else
            {
                return SlotDirection.TransverseToForce;
            }
        }

        /// <summary>
        /// Beam-side weld object of the clip angle, or null when the position has no clip angle.
        /// </summary>
        protected Weld GetClipAnglesBeamWeld(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).WeldBeam;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the beam weld size to its integer D value through WeldTools.WeldSizeToWeldD; 0
        /// when the position has no clip angle, without calling the converter.
        /// </summary>
        protected int GetClipAnglesBeamWeldD(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return WeldTools.WeldSizeToWeldD(GetClipAngle(Index).BeamWeldSize);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Raw beam weld size as stored on the clip angle; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesBeamWeldSize(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).BeamWeldSize;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the clip angle's VerticalEccentricity, not GetConnectorEccentricity; 0 when the
        /// position has no clip angle.
        /// </summary>
        protected double GetClipAnglesEccentricity(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).VerticalEccentricity;
            }
            return result;
        }

        /// <summary>
        /// Gage on the support leg from AngleSupportGage; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesGage(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).AngleSupportGage;
            }
            return result;
        }

        /// <summary>
        /// Returns UserLength, the length stored on the clip angle; 0 when the position has no clip
        /// angle.
        /// </summary>
        protected double GetClipAnglesLength(ConnectorPosition Index)
        {
            double result = 0;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).UserLength;
            }
            return result;
        }

        /// <summary>
        /// Returns the clip angle's ShortSideOnBeam flag as stored; false when the position has no
        /// clip angle.
        /// </summary>
        protected bool GetClipAnglesLongSideOnSupport(ConnectorPosition Index)
        {
            bool result = false;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).ShortSideOnBeam;
            }
            return result;
        }

        /// <summary>
        /// Clip angle material, or null when the position has no clip angle.
        /// </summary>
        protected Material GetClipAnglesMaterial(ConnectorPosition Index)
        {
            Material result = null;
            if (GetClipAngle(Index) != null)
            {
                result = GetClipAngle(Index).Material;
            }
            return result;
        }

        /// <summary>
        /// Clip angle section, or null when the position has no clip angle.
        /// </summary>
        protected Section GetClipAnglesSection(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).Section;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Bolt on the support leg, or null when the position has no clip angle.
        /// </summary>
        protected Bolt GetClipAnglesSupportBolt(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).BoltsSupport;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hole type on the support leg; it falls back to Standard when the position has no clip
        /// angle.
        /// </summary>
        protected HoleTypes GetClipAnglesSupportHoleType(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).SupportHoleType;
            }
            else
            {
                return HoleTypes.Standard;
            }
        }

        /// <summary>
        /// Support-leg horizontal edge distance; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesSupportLeH(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).AngleSupportLeH;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Support-leg vertical edge distance; 0 when the position has no clip angle.
        /// </summary>
        protected double GetClipAnglesSupportLeV(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).AngleSupportLeV;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Bolt column count on the support leg; 0 when the position has no clip angle.
        /// </summary>
        protected int GetClipAnglesSupportNcol(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).AngleSupportNcol;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Bolt row count on the support leg; 0 when the position has no clip angle.
        /// </summary>
        protected int GetClipAnglesSupportNrow(ConnectorPosition Index)
        {
            if (GetClipAngle(Index) != null)
            {
                return GetClipAngle(Index).AngleSupportNrow;
            }
            else
            {
                return 0;
            }
        }
    }
}
