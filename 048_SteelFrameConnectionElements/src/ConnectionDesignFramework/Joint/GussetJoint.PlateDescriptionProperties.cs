/*
 * Builds the connector object for one connector position of a gusset joint, and exposes
 * per-position design settings and plate descriptions as flat, named properties.
 * SetConnectorType_CreateConnector chooses a connector class from two things: whether the joint is
 * continuous at that position, and the requested GussetConnectorType. It passes the joint's flange
 * positions into every connector it builds, and for bolted end plates it first reuses a connector
 * already found at a related column-side position. Most properties below forward to per-position
 * getters and setters of this class, keyed by a fixed ConnectorPosition or BracePosition, so each
 * corner of the joint reads and writes shared state. Description properties turn a plate's length,
 * width and thickness into text through PlateTools.BuildPlateDescription.
 */
using System;
using System.Collections;
using System.Linq;

using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Represent the gusset joint.
    /// </summary>
    public abstract partial class GussetJoint : JointDxf
    {
        #region methods

        /// <summary>
        /// Returns the connector for position Index built between BeamPlate and SupportPlate, or
        /// null when the requested type cannot be built there. Value decides the class only when
        /// the column-continuity rule does not apply. Callers must handle a null result: it comes
        /// back for an unlisted type, for a bolted end plate at a beam-side position, or for a
        /// bolted end plate whose side has no beam. BeamPlate and SupportPlate go into every
        /// constructor unchanged.
        /// </summary>
        public SteelFrameConnectionElements.Connector.TConnectorDXF SetConnectorType_CreateConnector(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.GussetConnectorType Value)
        {
            // A continuous joint at any of the six column positions always gets clip angles,
            // whatever Value asks for. Other positions, or a non-continuous joint, fall through to
            // the switch. The ArrayList is rebuilt on each call and holds boxed enum values, and
            // Contains matches by Equals. For example, Index = LeftColumn on a continuous joint
            // with Value = SinglePlate still returns a TClipAngleGussetConnectorDXF.
            if((IsContinuous(Index)) && new ArrayList() {SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn, SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn, SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, SteelFrameConnectionElements.ConnectorPosition.RightColumn, SteelFrameConnectionElements.ConnectorPosition.LeftColumn}.Contains(Index))
            {
                // The same constructor and arguments as the ClipAngles case below, so both ways of
                // reaching clip angles give an equivalent connector.
                return new SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF(BeamPlate, SupportPlate, Index, this.SupportingMemberFlangePosition, this.RightBeamFlangePosition, this.LeftBeamFlangePosition);
            }
            else
            {
                // Each case builds a different connector class. The single-plate, clip-angle and
                // directly-welded cases all carry Index and the three flange positions, so the
                // connector knows which corner and flange orientation it serves.
                switch (Value)
                {
                    case SteelFrameConnectionElements.GussetConnectorType.None:
                        // The None type gets a placeholder connector object rather than null, so
                        // callers still receive a connector holding both plates.
                        return new SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF(BeamPlate, SupportPlate);
                    case SteelFrameConnectionElements.GussetConnectorType.SinglePlate:
                        // The false argument is passed to the single-plate constructor as a fixed
                        // flag. Nothing in this method varies it.
                        return new SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF(BeamPlate, SupportPlate, false, Index, this.SupportingMemberFlangePosition, this.RightBeamFlangePosition, this.LeftBeamFlangePosition);
                    case SteelFrameConnectionElements.GussetConnectorType.ClipAngles:
                        return new SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF(BeamPlate, SupportPlate, Index, this.SupportingMemberFlangePosition, this.RightBeamFlangePosition, this.LeftBeamFlangePosition);
                    case SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded:
                        return new SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF(BeamPlate, SupportPlate, Index, this.SupportingMemberFlangePosition, this.RightBeamFlangePosition, this.LeftBeamFlangePosition);
                    case SteelFrameConnectionElements.GussetConnectorType.BoltedEndPlate:
                        // Before building a new end plate, the loop scans the column-side
                        // positions related to Index and returns the first existing connector
                        // found at a position other than Index itself. Two related positions
                        // therefore resolve to the connector created first rather than to two
                        // separate end plates. For example, if
                        // GetColumnSideConnectorIndexes(RightColumn) yields RightColumn and
                        // UpperRightColumn, and UpperRightColumn already has a connector, that
                        // connector is returned.
                        foreach(SteelFrameConnectionElements.ConnectorPosition CP in GetColumnSideConnectorIndexes(Index))
                        {
                            // Skipping Index matters: otherwise the connector currently stored at
                            // the position being rebuilt could be returned again instead of a
                            // fresh one.
                            if(CP != Index)
                            {
                                SteelFrameConnectionElements.Connector.TConnectorDXF Connector = GetConnector(CP);
                                if(Connector != null)
                                {
                                    return Connector;
                                }
                            }
                        }

                        // No existing connector was found, so the beam on the same side as Index
                        // supplies the section and material for a new end plate. The right-side
                        // positions use the right beam, and the left-side positions use the left
                        // beam.
                        switch (Index)
                        {
                            case SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn:
                            case SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn:
                            case SteelFrameConnectionElements.ConnectorPosition.RightColumn:
                                // Without a right beam there is nothing to size the end plate
                                // from, so the method returns null instead of throwing.
                                if(GetBeam(SteelFrameConnectionElements.BeamPosition.Right) == null)
                                {
                                    return null;
                                }
                                // The beam section goes through CreateSection with that beam's
                                // flange position, while the support section comes straight from
                                // GetSupport(). GetSupport() is dereferenced without a check, so a
                                // support must exist whenever a right beam does. GetBeam is called
                                // three times here, and each call must return the same beam for
                                // the arguments to match.
                                return new SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF(BeamPlate, SupportPlate, CreateSection(GetBeam(SteelFrameConnectionElements.BeamPosition.Right).Section, this.RightBeamFlangePosition), GetSupport().Section, GetBeam(SteelFrameConnectionElements.BeamPosition.Right).Material, this.SupportingMemberFlangePosition, Index);
                            case SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn:
                            case SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn:
                            case SteelFrameConnectionElements.ConnectorPosition.LeftColumn:
                                // The left-side mirror of the right-side branch: a missing left
                                // beam yields null.
                                if (GetBeam(SteelFrameConnectionElements.BeamPosition.Left) == null)
                                {
                                    return null;
                                }
                                // The arguments mirror the right-side constructor, taking the left
                                // beam's section, material and LeftBeamFlangePosition.
                                return new SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF(BeamPlate, SupportPlate, CreateSection(GetBeam(SteelFrameConnectionElements.BeamPosition.Left).Section, this.LeftBeamFlangePosition), GetSupport().Section, GetBeam(SteelFrameConnectionElements.BeamPosition.Left).Material, this.SupportingMemberFlangePosition, Index);
                            // Beam-side positions such as UpperRightBeam or LowerBeam have no
                            // bolted end plate option here, so they get null.
                            default:
                                return null;
                        }

                    // Any GussetConnectorType without a case above yields null rather than a
                    // default connector.
                    default:
                        return null;
                }
            }
        }
        #endregion

        #region public properties
        /// <summary>
        /// A plain read and write of a backing field, with no side effects on other components when
        /// changed.
        /// </summary>
        public bool UseBraceSpecialGeometry
        {
            get
            {
                return this.m_useBraceSpecialGeometry;
            }
            set { this.m_useBraceSpecialGeometry = value; }
        }

        /// <summary>
        /// Reads the support-side leg length of the clip angle at UpperRightColumn. GetClipAngle's
        /// result is dereferenced directly, so this assumes a clip-angle connector exists at that
        /// position. It returns the same value as
        /// GussetToColumnUpperRightBracePlateConnectorAngleLength.
        /// </summary>
        public double UpperRightConnectorColumnRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Returns the same value as GussetToColumnUpperLeftBracePlateConnectorAngleLength: the
        /// AngleSupport leg of the UpperLeftColumn clip angle.
        /// </summary>
        public double UpperLeftConnectorColumnRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Builds the description from the ShearPlateBeam sub-object's Length, b and tp, taken as
        /// length, width and thickness. The gusset descriptions below read flattened
        /// ShearPlateBeamLength, ShearPlateBeamWidth and ShearPlateTp members instead.
        /// GetSinglePlate is called once per dimension, so a single plate must exist at
        /// RightColumn.
        /// </summary>
        public string RightBeamColumnPlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.RightColumn).ShearPlateBeam.Length, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.RightColumn).ShearPlateBeam.b, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.RightColumn).ShearPlateBeam.tp);
            }
        }

        /// <summary>
        /// Column-side clip angles report the AngleSupport leg, the one attached to the supporting
        /// member.
        /// </summary>
        public double RightBeamColumnPlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.RightColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// The left-side counterpart of RightBeamColumnPlateDescription, also reading the nested
        /// ShearPlateBeam Length, b and tp. It needs a single plate at LeftColumn.
        /// </summary>
        public string LeftBeamColumnPlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LeftColumn).ShearPlateBeam.Length, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LeftColumn).ShearPlateBeam.b, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LeftColumn).ShearPlateBeam.tp);
            }
        }

        /// <summary>
        /// Like its right-side counterpart, this reads the AngleSupport leg, not AngleBeam.
        /// </summary>
        public double LeftBeamColumnPlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LeftColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Passes the flattened ShearPlateBeamLength, ShearPlateBeamWidth and ShearPlateTp of the
        /// UpperRightColumn single plate, in that order, as length, width and thickness.
        /// </summary>
        public string GussetToColumnUpperRightBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn).ShearPlateTp);
            }
        }

        /// <summary>
        /// Column positions read AngleSupport.L, while the matching GussetToBeam property reads
        /// AngleBeam.L. The leg chosen follows which member the connector sits on.
        /// </summary>
        public double GussetToColumnUpperRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperRightColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// The beam-side counterpart, reading the single plate at UpperRightBeam rather than
        /// UpperRightColumn.
        /// </summary>
        public string GussetToBeamUpperRightBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam).ShearPlateTp);
            }
        }

        /// <summary>
        /// Beam-side gusset connectors report the AngleBeam leg, not AngleSupport as the
        /// column-side ones do.
        /// </summary>
        public double GussetToBeamUpperRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam).AngleBeam.L;
            }
        }

        /// <summary>
        /// The same three flattened dimensions, read from the UpperLeftColumn single plate.
        /// </summary>
        public string GussetToColumnUpperLeftBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn).ShearPlateTp);
            }
        }

        /// <summary>
        /// A column-side position, so the support leg is read.
        /// </summary>
        public double GussetToColumnUpperLeftBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperLeftColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Reads the single plate at UpperLeftBeam. A plate must exist there or the dereference
        /// fails.
        /// </summary>
        public string GussetToBeamUpperLeftBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam).ShearPlateTp);
            }
        }

        /// <summary>
        /// A beam-side position, so the beam leg is read.
        /// </summary>
        public double GussetToBeamUpperLeftBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperLeftBeam).AngleBeam.L;
            }
        }

        /// <summary>
        /// The same pattern for the LowerLeftColumn single plate.
        /// </summary>
        public string GussetToColumnLowerLeftBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn).ShearPlateTp);
            }
        }

        /// <summary>
        /// A column-side position, so AngleSupport.L is read.
        /// </summary>
        public double GussetToColumnLowerLeftBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Reads the single plate at LowerLeftBeam.
        /// </summary>
        public string GussetToBeamLowerLeftBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam).ShearPlateTp);
            }
        }

        /// <summary>
        /// A beam-side position, so AngleBeam.L is read.
        /// </summary>
        public double GussetToBeamLowerLeftBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam).AngleBeam.L;
            }
        }

        /// <summary>
        /// The same pattern for the LowerRightColumn single plate.
        /// </summary>
        public string GussetToColumnLowerRightBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn).ShearPlateTp);
            }
        }

        /// <summary>
        /// A column-side position, so AngleSupport.L is read.
        /// </summary>
        public double GussetToColumnLowerRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn).AngleSupport.L;
            }
        }

        /// <summary>
        /// Reads the single plate at LowerRightBeam.
        /// </summary>
        public string GussetToBeamLowerRightBracePlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam).ShearPlateBeamLength, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam).ShearPlateBeamWidth, GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam).ShearPlateTp);
            }
        }

        /// <summary>
        /// A beam-side position, so AngleBeam.L is read.
        /// </summary>
        public double GussetToBeamLowerRightBracePlateConnectorAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam).AngleBeam.L;
            }
        }

        /// <summary>
        /// Splice plates are keyed by BracePosition rather than ConnectorPosition. Length, Width
        /// and t supply the length, width and thickness. GetSplicePlates is called three times and
        /// must return splice plates for UpperRight.
        /// </summary>
        public string UpperRightBraceSplicePlatesDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperRight).Length, GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperRight).Width, GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperRight).t);
            }
        }

        /// <summary>
        /// The same splice-plate description, for the UpperLeft brace.
        /// </summary>
        public string UpperLeftBraceSplicePlatesDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperLeft).Length, GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperLeft).Width, GetSplicePlates(SteelFrameConnectionElements.BracePosition.UpperLeft).t);
            }
        }

        /// <summary>
        /// The same splice-plate description, for the LowerRight brace.
        /// </summary>
        public string LowerRightBraceSplicePlatesDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerRight).Length, GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerRight).Width, GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerRight).t);
            }
        }

        /// <summary>
        /// The same splice-plate description, for the LowerLeft brace.
        /// </summary>
        public string LowerLeftBraceSplicePlatesDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerLeft).Length, GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerLeft).Width, GetSplicePlates(SteelFrameConnectionElements.BracePosition.LowerLeft).t);
            }
        }

        /// <summary>
        /// This description comes from the connector's SupportPlate, using EffectiveLength rather
        /// than a plain length, so the text reports the effective length. GetConnector must return
        /// a connector at UpperBeam.
        /// </summary>
        public string UpperConnectorBeamPlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetConnector(SteelFrameConnectionElements.ConnectorPosition.UpperBeam).SupportPlate.EffectiveLength, GetConnector(SteelFrameConnectionElements.ConnectorPosition.UpperBeam).SupportPlate.Width, GetConnector(SteelFrameConnectionElements.ConnectorPosition.UpperBeam).SupportPlate.tp);
            }
        }

        /// <summary>
        /// Unlike the beam-side gusset angles above, this reads the AngleSupport leg even though
        /// the position is UpperBeam.
        /// </summary>
        public double UpperConnectorBeamAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.UpperBeam).AngleSupport.L;
            }
        }

        /// <summary>
        /// The same SupportPlate-based description as the upper connector, read at LowerBeam.
        /// </summary>
        public string LowerConnectorBeamPlateDescription
        {
            get
            {
                return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetConnector(SteelFrameConnectionElements.ConnectorPosition.LowerBeam).SupportPlate.EffectiveLength, GetConnector(SteelFrameConnectionElements.ConnectorPosition.LowerBeam).SupportPlate.Width, GetConnector(SteelFrameConnectionElements.ConnectorPosition.LowerBeam).SupportPlate.tp);
            }
        }

        /// <summary>
        /// Also reads AngleSupport.L at the LowerBeam position.
        /// </summary>
        public double LowerConnectorBeamAngleLength
        {
            get
            {
                return this.GetClipAngle(SteelFrameConnectionElements.ConnectorPosition.LowerBeam).AngleSupport.L;
            }
        }

        /// <summary>
        /// An auto-property with no side effects. Being a bool, it starts false until set.
        /// </summary>
        public bool AllowBoltedHSSBrace
        {
            get;
            set;
        }

        /// <summary>
        /// An auto-property that starts false. Setting it does not rebuild or change any connector
        /// here.
        /// </summary>
        public bool AllowFullDepthConnector
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual, so a derived joint can supply its own flange position.
        /// SetConnectorType_CreateConnector reads it on each call and hands it to every connector
        /// it builds, so it must be set before connectors are created.
        /// </summary>
        public virtual SteelFrameConnectionElements.BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get;
            set;
        }

        /// <summary>
        /// Forwards to the tee-plate behavior getter and setter keyed by the UpperRight brace. The
        /// setter changes nothing else.
        /// </summary>
        public SteelFrameConnectionElements.TeeConnectionDesignType UpperRightBraceTeeConnectionBehavior
        {
            get
            {
                return GetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                SetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The same forwarding for the UpperLeft brace.
        /// </summary>
        public SteelFrameConnectionElements.TeeConnectionDesignType UpperLeftBraceTeeConnectionBehavior
        {
            get
            {
                return GetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                SetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerRight brace.
        /// </summary>
        public SteelFrameConnectionElements.TeeConnectionDesignType LowerRightBraceTeeConnectionBehavior
        {
            get
            {
                return GetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerLeft brace.
        /// </summary>
        public SteelFrameConnectionElements.TeeConnectionDesignType LowerLeftBraceTeeConnectionBehavior
        {
            get
            {
                return GetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The getter reads only the gusset plate type, but the setter pushes the value to four
        /// components of the UpperRight brace. Those are the gusset itself, the column end-plate
        /// top stiffener, the claw-angle connector's gusset and the splice-plate connector's
        /// gusset.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperRightGussetPlateType
        {
            get
            {
                return GetGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                // The gusset plate type is stored first, then the same value goes to each
                // dependent component, so they all end with the value just assigned.
                SetGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
                SetColumnEndPlateTopStiffenerComponentType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
                SetClawAngleConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
                SetSplicePlateConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// Like UpperRightGussetPlateType, upper braces propagate to the column end plate's top
        /// stiffener.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperLeftGussetPlateType
        {
            get
            {
                return GetGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                SetGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
                SetColumnEndPlateTopStiffenerComponentType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
                SetClawAngleConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
                SetSplicePlateConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Lower braces propagate to the column end plate's bottom stiffener instead of the top
        /// one. The claw-angle and splice-plate updates are the same as for the upper braces.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerLeftGussetPlateType
        {
            get
            {
                return GetGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
                // The bottom stiffener is the one updated for lower braces, matching their side of
                // the column end plate.
                SetColumnEndPlateBottomStiffenerComponentType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
                SetClawAngleConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
                SetSplicePlateConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The mirror of LowerLeftGussetPlateType for the LowerRight brace, also updating the
        /// bottom stiffener.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerRightGussetPlateType
        {
            get
            {
                return GetGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
                SetColumnEndPlateBottomStiffenerComponentType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
                SetClawAngleConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
                SetSplicePlateConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Forwards the component type of the brace's directly bolted end plate, keyed by the
        /// UpperRight brace. Unlike the gusset plate type, the setter touches no other component.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperRightBraceDirectlyBoltedEndPlateComponentType
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The same forwarding for the UpperLeft brace.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperLeftBraceDirectlyBoltedEndPlateComponentType
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerLeft brace.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerLeftBraceDirectlyBoltedEndPlateComponentType
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerRight brace.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerRightBraceDirectlyBoltedEndPlateComponentType
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Forwards the weld-return flag of the directly bolted end plate at the UpperRight brace,
        /// with no other side effects.
        /// </summary>
        public bool UpperRightWeldReturn
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The same forwarding for the UpperLeft brace.
        /// </summary>
        public bool UpperLeftWeldReturn
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerLeft brace.
        /// </summary>
        public bool LowerLeftWeldReturn
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The same forwarding for the LowerRight brace.
        /// </summary>
        public bool LowerRightWeldReturn
        {
            get
            {
                return GetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Keyed by ConnectorPosition rather than BracePosition, since the column end plate belongs
        /// to the right column-side connector.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType RightColumnEndPlateComponentType
        {
            get
            {
                return GetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition.RightColumn);
            }
            set
            {
                SetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value);
            }
        }

        /// <summary>
        /// The same forwarding, for the left column-side connector.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LeftColumnEndPlateComponentType
        {
            get
            {
                return GetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn);
            }
            set
            {
                SetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition.LeftColumn, value);
            }
        }

        #region DirectlyBoltedTieRodPlate

        /// <summary>
        /// The tie-rod plate properties below each forward one value to per-brace getters and
        /// setters, one brace per property. This one carries the plate Material at UpperRight.
        /// </summary>
        public Material UpperRightBraceDirectlyBoltedTieRodPlateMaterial
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The tie-rod plate material at the UpperLeft brace.
        /// </summary>
        public Material UpperLeftBraceDirectlyBoltedTieRodPlateMaterial
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate material at the LowerLeft brace.
        /// </summary>
        public Material LowerLeftBraceDirectlyBoltedTieRodPlateMaterial
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate material at the LowerRight brace.
        /// </summary>
        public Material LowerRightBraceDirectlyBoltedTieRodPlateMaterial
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The tie-rod plate thickness at UpperRight, passed through unchanged with no range check
        /// here.
        /// </summary>
        public double UpperRightBraceDirectlyBoltedTieRodPlateThickness
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The tie-rod plate thickness at UpperLeft.
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedTieRodPlateThickness
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate thickness at LowerLeft.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedTieRodPlateThickness
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate thickness at LowerRight.
        /// </summary>
        public double LowerRightBraceDirectlyBoltedTieRodPlateThickness
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The tie-rod plate component type at UpperRight. It is separate from the end-plate and
        /// gusset component types above.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperRightBraceDirectlyBoltedTieRodPlateComponentType
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The tie-rod plate component type at UpperLeft.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType UpperLeftBraceDirectlyBoltedTieRodPlateComponentType
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate component type at LowerLeft.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerLeftBraceDirectlyBoltedTieRodPlateComponentType
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod plate component type at LowerRight.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType LowerRightBraceDirectlyBoltedTieRodPlateComponentType
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }


        /// <summary>
        /// The tie-rod setback at UpperRight, forwarded as a double with no validation at this
        /// level.
        /// </summary>
        public double UpperRightBraceDirectlyBoltedTieRodSetback
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.UpperRight,value);
            }
        }

        /// <summary>
        /// The tie-rod setback at UpperLeft.
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedTieRodSetback
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod setback at LowerLeft.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedTieRodSetback
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod setback at LowerRight.
        /// </summary>
        public double LowerRightBraceDirectlyBoltedTieRodSetback
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }


        /// <summary>
        /// Forwards the tie-rod Weld object at UpperRight. The setter hands the given Weld to the
        /// per-brace setter.
        /// </summary>
        public Weld UpperRightBraceDirectlyBoltedTieRodWeld
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.UpperRight);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The tie-rod weld at UpperLeft.
        /// </summary>
        public Weld UpperLeftBraceDirectlyBoltedTieRodWeld
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The tie-rod weld at LowerLeft.
        /// </summary>
        public Weld LowerLeftBraceDirectlyBoltedTieRodWeld
        {
            get
            {
                return this.GetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        #endregion

        #endregion //public properties
    }
}
