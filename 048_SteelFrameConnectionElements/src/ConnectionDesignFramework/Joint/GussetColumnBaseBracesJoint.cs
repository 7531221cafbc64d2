/*
 * Models a braced gusset joint built around one column: it holds the column, its seismic design
 * data, a moment setting and a flange position, and keeps the gusset connectors sized to the brace
 * geometry. The column's drawn length is derived from the vertical extent of every brace gusset
 * and written into the column by UpdateMembersData. Both the 3D path
 * (DrawMembersConnectorsAndColumn) and the DXF path (BuilderDxf) call UpdateMembersData before
 * they draw the column. UpdateConnectorLengths sets each connector's plate to the gusset interface
 * length, or removes the connector when that length drops below zero. A long run of public
 * properties passes connector settings to base-class getters and setters, keyed by a fixed
 * ConnectorPosition.
 */
using System;
using XYZ = MathExtensions.XYZ;
using System.Collections;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Abstract; subclasses can change the column's vertical and longitudinal placement through
    /// GetBasePlateOffset and GetLongitudinalColumnOffset, and can hook section changes through
    /// SetColumnSection.
    /// </summary>
    public abstract class GussetColumnBaseBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// Created once in the constructor and never replaced; its DrawingLength is overwritten
        /// each time UpdateMembersData runs.
        /// </summary>
        private readonly TSupport m_column;
        /// <summary>
        /// Only read and written through MomentProvidedBy in this class; nothing here uses it in a
        /// calculation.
        /// </summary>
        private UFMMomentAppliedToInterface m_momentProvidedBy;
        /// <summary>
        /// Created in the constructor; both GetSeismicDesignData and the SeismicDesignData property
        /// return this same instance.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;
        /// <summary>
        /// Backs the overridden SupportingMemberFlangePosition, which GetColumnDataToDrawing passes
        /// into the drawing data.
        /// </summary>
        private BuiltUpIFlangePosition m_supportFlangePosition;

        /// <summary>
        /// Draws at whatever transform the caller has set up; DrawMembersConnectorsAndColumn
        /// translates to the column centre before calling this, so calling it directly draws at the
        /// current origin.
        /// </summary>
        private void DrawColumn(Id3d d3d)
        {
            // Collects the column's three eccentricities so the drawing can offset the member from
            // the joint axes.
            REccentricity eccentricity = new REccentricity(m_column.HorizontalEccentricity, m_column.VerticalEccentricity, m_column.LateralEccentricity);
            TSupport3DDrawing column3D = new TSupport3DDrawing(d3d, GetColumnDataToDrawing(eccentricity), m_column.PositionType);
            column3D.Draw();
        }

        private Material GetColumnMaterial()
        {
            return m_column.Material;
        }

        private Section GetColumnSection()
        {
            return m_column.Section;
        }

        /// <summary>
        /// Unlike SetColumnSection, this setter is private and not virtual, so subclasses get no
        /// hook when the material changes.
        /// </summary>
        private void SetColumnMaterial(Material Value)
        {
            m_column.Material = Value;
        }

        /// <summary>
        /// With manual geometry, returns the upper gusset's LV and ignores the lower brace.
        /// Otherwise returns the vertical gap between vertex 4 of the upper and lower gusset
        /// plates; for example upper y = 30 and lower y = -10 give 40. Used only to size the K-side
        /// upper column connectors in UpdateConnectorLengths.
        /// </summary>
        private double GetKLength(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {
            if (ManualGeometry.IsManualMethod())
                return GetBrace(UpperBraceIndex).GussetPlate.LV;
            else
                return GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y - GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y;
        }

        /// <summary>
        /// Length along the beam minus the brace's WeldBegin; for example a 300 gusset-to-beam
        /// length with WeldBegin 20 gives 280. A result below MathEx.ZERO makes
        /// UpdateConnectorLengths remove the connector.
        /// </summary>
        private double GetBeamInterfaceLength(ConnectorPosition Index)
        {
            TBraceDXF brace = GetBrace(GetBraceIndex(Index));
            return brace.GussetPlate.GetGussetToBeamLength() - brace.WeldBegin;
        }

        /// <summary>
        /// Unlike the beam side, nothing is deducted from the gusset-to-column length.
        /// </summary>
        private double GetColumnInterfaceLength(ConnectorPosition Index)
        {
            return GetBrace(GetBraceIndex(Index)).GussetPlate.GetGussetToColumnLength();
        }

        /// <summary>
        /// Applies to the combined RightColumn/LeftColumn positions. If either the upper or the
        /// lower corner connector is missing the weld is TopLateral, and it is Lateral only when
        /// both exist. For example, RightColumn with only UpperRightColumn present gives
        /// TopLateral.
        /// </summary>
        private FilletArrangeType GetWeldTypeBeam(ConnectorPosition Index)
        {
            if (GetConnector(GetUpperConnectorIndex(Index)) == null) return FilletArrangeType.TopLateral;
            if (GetConnector(GetLowerConnectorIndex(Index)) == null) return FilletArrangeType.TopLateral;

            return FilletArrangeType.Lateral;
        }

        /// <summary>
        /// Every beam-side position and any position not listed gets Full, and every corner column
        /// position gets TopLateral. Only the combined RightColumn/LeftColumn positions depend on
        /// which connectors exist.
        /// </summary>
        private FilletArrangeType GetWeldType(ConnectorPosition Index)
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
                    return GetWeldTypeBeam(Index);
                case ConnectorPosition.UpperBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerBeam:
                    return FilletArrangeType.Full;
                default:
                    return FilletArrangeType.Full;
            }
        }

        /// <summary>
        /// Turns the weld arrangement into the side where the clip angle runs continuous: Lateral
        /// gives BOTH, TopLateral gives BOTTOM, BottomLateral gives TOP, and Full or anything else
        /// gives NONE. For example, UpperRightColumn gives TopLateral and so BOTTOM.
        /// </summary>
        private ContinuousAngle GetContinuousAt(ConnectorPosition Index)
        {
            switch (GetWeldType(Index))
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
        /// Returns the live column instance, not a copy, so a subclass that changes it also changes
        /// what is drawn and sized.
        /// </summary>
        protected TSupport Column
        {
            get
            {
                return m_column;
            }
        }

        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            return m_seismicDesignData;
        }

        /// <summary>
        /// The column's in-plane length is used as its depth. Half of it positions the column in
        /// both drawing paths and sets GetColumnLimit.
        /// </summary>
        protected double GetColumnDepth()
        {
            return m_column.InPlaneLength;
        }

        /// <summary>
        /// Added to the vertical translation of the column in both the 3D and DXF paths; zero here,
        /// so the column sits centred on its drawing length unless a subclass overrides it.
        /// </summary>
        protected virtual double GetBasePlateOffset()
        {
            return 0.0;
        }

        /// <summary>
        /// Shifts the whole DXF view, columns and members alike, by the negative of this value; the
        /// 3D path does not use it.
        /// </summary>
        protected virtual double GetLongitudinalColumnOffset()
        {
            return 0.0;
        }

        /// <summary>
        /// Reads DrawingLength as it stands, so UpdateMembersData must run first or the column is
        /// drawn at a stale length. The 0 and PlateDirection.NotConsidered arguments are fixed for
        /// every column drawn here.
        /// </summary>
        protected RDrawingSupportData GetColumnDataToDrawing(REccentricity Eccentricity)
        {
            return new RDrawingSupportData(ColumnSection, Eccentricity,
                                            m_column.DrawingLength, m_column.Setback,
                                           0, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Only the two upper braces' gusset plates are drawn here; a brace that is null is
        /// skipped.
        /// </summary>
        protected override void DrawGussets(Id3d d3d)
        {
            if (UpperRightBrace != null)
                UpperRightBrace.DrawGussetPlate(d3d);
            if (UpperLeftBrace != null)
                UpperLeftBrace.DrawGussetPlate(d3d);
        }

        /// <summary>
        /// DXF counterpart of DrawGussets, covering the same two upper braces with the same null
        /// checks.
        /// </summary>
        protected override void DrawGussetsDxf(IDxf Dxf)
        {
            if (UpperRightBrace != null)
                UpperRightBrace.DrawGussetPlateDxf(Dxf);
            if (UpperLeftBrace != null)
                UpperLeftBrace.DrawGussetPlateDxf(Dxf);
        }

        /// <summary>
        /// Order matters: refresh the column length, then push a frame shifted by the longitudinal
        /// offset, draw the column in view 0 only, then let the base builder draw inside that same
        /// shifted frame. The outer Push/Pop pair must match so the shift does not leak into later
        /// views.
        /// </summary>
        protected override void BuilderDxf(IDxf Dxf, int ViewIndex)
        {
            UpdateMembersData();
            Dxf.PushMatrix();
            Dxf.Translate(-GetLongitudinalColumnOffset(), 0);
            if (ViewIndex == 0)
            {
                REccentricity eccentricity = new REccentricity(m_column.HorizontalEccentricity, m_column.VerticalEccentricity,
                    m_column.LateralEccentricity);
                Dxf.PushMatrix();
                // Moves to the column centre. For example, depth 300, length 2000 and offset 50
                // give a translation of (150, 1050). GetColumnLength is recomputed here and
                // returns the value UpdateMembersData just stored.
                Dxf.Translate(GetColumnDepth() / 2.0, GetColumnLength() / 2.0 + GetBasePlateOffset());
                TSupportDxfDrawing column = new TSupportDxfDrawing(Dxf, GetColumnDataToDrawing(eccentricity), m_column.PositionType, false, base.OnDxfVariable);
                // The inner PopMatrix right after this undoes only the centring, so the base
                // builder still sees the longitudinal shift.
                column.DrawDXFLateral();

                Dxf.PopMatrix();
            }
            base.BuilderDxf(Dxf, ViewIndex);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Keeps the base names in order and appends exactly one base-plate entry, so its index is
        /// always the base count.
        /// </summary>
        protected override string[] DxfConnectorNames()
        {
            List<string> names = new List<string>();

            names.AddRange(base.DxfConnectorNames());
            // Joins a fixed label with the localised diagram name from LanguageDXF, separated by a
            // hyphen.
            names.Add("Base plate" + "-" + LanguageDXF.DxfDiagramName);

            return names.ToArray();
        }

        /// <summary>
        /// Maps a combined column position to its upper corner (RightColumn becomes
        /// UpperRightColumn); any other position is returned unchanged.
        /// </summary>
        protected ConnectorPosition GetUpperConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.UpperRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.UpperLeftColumn;
                default:
                    return Index;
            }
        }

        /// <summary>
        /// Same as GetUpperConnectorIndex but for the lower corner; for example LeftColumn becomes
        /// LowerLeftColumn.
        /// </summary>
        protected ConnectorPosition GetLowerConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.LowerRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.LowerLeftColumn;
                default:
                    return Index;
            }
        }

        protected override TSupport GetSupport()
        {
            return m_column;
        }

        /// <summary>
        /// Scans the gusset limits of every BracePosition and keeps the highest and lowest y. Both
        /// bounds start at 0, so the span always includes y = 0. Two section depths are then added.
        /// For example, limits of 400 and -250 with SectionDepth 300 give 650 + 600 = 1250; if
        /// every limit were above zero the minimum would stay 0.
        /// </summary>
        protected double GetColumnLength()
        {
            double maxlimit = 0;
            double minlimit = 0;

            foreach (BracePosition iBracePosition in Enum.GetValues(typeof(BracePosition)))
            {
                GetBraceGussetLimits(iBracePosition, out XYZ.xyz bottom, out XYZ.xyz top);

                maxlimit = Math.Max(maxlimit, Math.Max(bottom.y, top.y));
                minlimit = Math.Min(minlimit, Math.Min(bottom.y, top.y));
            }

            return maxlimit - minlimit + 2 * m_column.SectionDepth;
        }

        /// <summary>
        /// Half the in-plane depth, which is the same offset the drawing code uses to centre the
        /// column.
        /// </summary>
        protected override double GetColumnLimit()
        {
            return GetColumnDepth() / 2;
        }

        /// <summary>
        /// Virtual so a subclass can react when the column section changes; the ColumnSection
        /// setter routes here.
        /// </summary>
        protected virtual void SetColumnSection(Section Value)
        {
            m_column.Section = Value;
        }

        /// <summary>
        /// Every position is accepted as a valid beam side in this joint.
        /// </summary>
        protected override bool IsBeamSideValid(ConnectorPosition Index)
        {
            return true;
        }

        /// <summary>
        /// The two upper beam connectors get fixed location codes of their own; every other
        /// position falls back to the base mapping.
        /// </summary>
        protected override int GetConnectorLocation(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 23;
                case ConnectorPosition.UpperLeftBeam:
                    return 24;
                default:
                    return base.GetConnectorLocation(Index);
            }
        }

        /// <summary>
        /// Must run before any column drawing, because GetColumnDataToDrawing reads DrawingLength;
        /// both drawing paths call it first.
        /// </summary>
        protected void UpdateMembersData()
        {
            m_column.DrawingLength = GetColumnLength();
        }

        /// <summary>
        /// Runs the base sizing first and then overrides it for gusset connectors. Beam-side and
        /// column-side connectors get plate length and height equal to the gusset interface length.
        /// K-side upper column connectors are then overridden again with the K length.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            base.UpdateConnectorLengths(Index);

            // Without a connector there is nothing to size; this also guards every
            // GetConnector(Index) dereference below.
            if (GetConnector(Index) == null) return;

            // Beam-side branch, limited to the two upper beam positions and to a brace that
            // exists.
            if (GetBrace(GetBraceIndex(Index).Value) != null &&
                (new ArrayList() {
                        ConnectorPosition.UpperRightBeam,
                        ConnectorPosition.UpperLeftBeam
                }).Contains(Index))
            {
                // A beam interface shorter than the tolerance cannot carry a connector. The
                // connector is removed, the brace's link to it is cleared and the gusset vertices
                // are recalculated, then the method returns so nothing below touches the removed
                // connector.
                if (GetBeamInterfaceLength(Index) < MathEx.ZERO)
                {
                    RemoveConnector(Index);
                    GetBrace(GetBraceIndex(Index)).ConnectorToBeam = null;
                    GetBrace(GetBraceIndex(Index)).CalculateVertexes();
                    return;
                }

                // Length and height of the plate both take the interface length, and the setback
                // follows the gusset's beam setback. For example, an interface of 280 gives L = h
                // = 280.
                if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).Length = GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.L = GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.h = GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackBeam;

            }
            else if (GetBrace(GetBraceIndex(Index)) != null &&
                (new ArrayList() {
                        ConnectorPosition.UpperRightColumn,
                        ConnectorPosition.UpperLeftColumn,
                        ConnectorPosition.LowerLeftColumn,
                        ConnectorPosition.LowerRightColumn
                }).Contains(Index))
            {
                // Column-side counterpart: any of the four corner column connectors is removed
                // when its interface length falls below the tolerance, with the same unlink and
                // vertex recalculation.
                if (GetColumnInterfaceLength(Index) < MathEx.ZERO)
                {
                    RemoveConnector(Index);
                    GetBrace(GetBraceIndex(Index)).ConnectorToColumn = null;
                    GetBrace(GetBraceIndex(Index)).CalculateVertexes();
                    return;
                }

                // Column-side sizing uses the gusset-to-column length and the gusset's column
                // setback.
                if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).Length = GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.L = GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.h = GetColumnInterfaceLength(Index);
                GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackColumn;
            }

            // Runs after the column branch, so on a K side the K length replaces the interface
            // length just set for the upper column connector.
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                    // On a right K side, both upper and lower right braces feed the K length; for
                    // example gusset vertices at y = 30 and -10 set L = h = 40.
                    if (IsKSide(BeamPosition.Right))
                    {
                        if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).Length = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.L = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.h = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                    }
                    break;
                case ConnectorPosition.UpperLeftColumn:
                    // Left-side mirror of the case above, using the upper and lower left braces.
                    if (IsKSide(BeamPosition.Left))
                    {
                        if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).Length = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.L = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.h = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only continuous connectors get their clip-angle weld arrangement and continuity updated;
        /// absent or non-continuous ones are left as they are.
        /// </summary>
        protected override void UpdateConnectorWeldLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null) return;
            if (!IsContinuous(Index)) return;

            // Weld type is set first; GetContinuousAt derives continuity from the same mapping, so
            // the two always agree.
            GetClipAngle(Index).WeldArrangeType = GetWeldType(Index);
            GetClipAngle(Index).ContinuousAt = GetContinuousAt(Index);
        }

        /// <summary>
        /// Starts from the base angle and changes it only for continuous combined column positions.
        /// Then 180 degrees are added when the matching upper corner connector exists; for example
        /// a base of 90 for RightColumn with UpperRightColumn present gives 270.
        /// </summary>
        protected override double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            double angle = base.GetConnectorRotationAngleAboutX(Index);

            if (!IsContinuous(Index))
            {
                return angle;
            }

            if (!(new ArrayList() {
                            ConnectorPosition.RightColumn,
                            ConnectorPosition.LeftColumn
                    }).Contains(Index))
                return angle;

            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
            {
                angle += 180;
            }

            return angle;
        }

        /// <summary>
        /// Draws connectors, gussets and members first, then refreshes the column length and draws
        /// the column inside its own Push/Pop frame so the translation does not affect later
        /// drawing.
        /// </summary>
        protected void DrawMembersConnectorsAndColumn(Id3d d3d)
        {
            DrawInterfaceConnectorsGussestsAndMembers(d3d);

            UpdateMembersData();

            d3d.PushMatrix();
            // GetSupport returns m_column, so this is half the column depth, matching the DXF
            // centring.
            d3d.Translate(GetSupport().InPlaneLength / 2.0, 0, 0);
            // Vertical centre is half the refreshed drawing length plus the base-plate offset;
            // with length 1250 and offset 0 the column centre sits at y = 625.
            d3d.Translate(0, m_column.DrawingLength / 2.0 + GetBasePlateOffset(), 0);
            DrawColumn(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// After the base stores the callback, it is copied to each connector present now;
        /// positions without a connector are skipped.
        /// </summary>
        protected override void SetOnDxfVariable(Framework.TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);

            foreach (ConnectorPosition position in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(position) != null)
                    GetConnector(position).OnDxfVariable = Value;
            }
        }

        /// <summary>
        /// Creates the column and the seismic data that the readonly fields keep; the moment
        /// setting and flange position keep their default enum values until set.
        /// </summary>
        public GussetColumnBaseBracesJoint()
        {
            m_column = new TSupport();
            m_seismicDesignData = new TGussetJointSeismicDesignData();
        }

        /// <summary>
        /// Adds nothing to the base update; the column length is refreshed only by the drawing
        /// paths through UpdateMembersData.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
        }

        /// <summary>
        /// Goes through the virtual GetSeismicDesignData, so it returns the constructor-made
        /// instance unless a subclass overrides that method.
        /// </summary>
        public TGussetJointSeismicDesignData SeismicDesignData
        {
            get
            {
                return GetSeismicDesignData();
            }
        }

        /// <summary>
        /// The setter calls the virtual SetColumnSection, so a subclass override also runs when the
        /// section is set from outside.
        /// </summary>
        public Section ColumnSection
        {
            get
            {
                return GetColumnSection();
            }
            set
            {
                SetColumnSection(value);
            }
        }

        /// <summary>
        /// Reads and writes the material on the live column instance.
        /// </summary>
        public Material ColumnMaterial
        {
            get
            {
                return GetColumnMaterial();
            }
            set
            {
                SetColumnMaterial(value);
            }
        }

        /// <summary>
        /// Reading reports Transversal only for BeamToColumnWeb and Longitudinal for every other
        /// PositionType. Writing maps Longitudinal to BeamToColumnFlange and Transversal to
        /// BeamToColumnWeb; any other value leaves PositionType unchanged.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
                switch (m_column.PositionType)
                {
                    case JointType.BeamToColumnWeb:
                        return SupportOrientation.Transversal;
                    default:
                        return SupportOrientation.Longitudinal;
                }
            }
            set
            {
                switch (value)
                {
                    case SupportOrientation.Longitudinal:
                        m_column.PositionType = JointType.BeamToColumnFlange;
                        break;
                    case SupportOrientation.Transversal:
                        m_column.PositionType = JointType.BeamToColumnWeb;
                        break;
                }
            }
        }

        /// <summary>
        /// Re-declared with new, but both accessors pass straight to the base member, so the two
        /// names always hold one value.
        /// </summary>
        public new bool HasUpperRightBrace
        {
            get
            {
                return base.HasUpperRightBrace;
            }
            set
            {
                base.HasUpperRightBrace = value;
            }
        }

        /// <summary>
        /// Same pass-through re-declaration for the upper-left brace flag.
        /// </summary>
        public new bool HasUpperLeftBrace
        {
            get
            {
                return base.HasUpperLeftBrace;
            }
            set
            {
                base.HasUpperLeftBrace = value;
            }
        }

        /// <summary>
        /// Plate thickness setting for the upper-right gusset, passed through unchanged to the base
        /// member.
        /// </summary>
        public new double UpperRightBraceGussetPlatet
        {
            get
            {
                return base.UpperRightBraceGussetPlatet;
            }
            set
            {
                base.UpperRightBraceGussetPlatet = value;
            }
        }

        /// <summary>
        /// Passes the upper-right gusset material straight to the base member.
        /// </summary>
        public new Material UpperRightBraceGussetPlateMaterial
        {
            get
            {
                return base.UpperRightBraceGussetPlateMaterial;
            }
            set
            {
                base.UpperRightBraceGussetPlateMaterial = value;
            }
        }

        /// <summary>
        /// Column setback of the upper-right gusset, passed through to the base member; the
        /// gusset's column setback is copied to the connector plate's Setback during column-side
        /// sizing.
        /// </summary>
        public new double UpperRightBraceGussetPlateSetBackToColumn
        {
            get
            {
                return base.UpperRightBraceGussetPlateSetBackToColumn;
            }
            set
            {
                base.UpperRightBraceGussetPlateSetBackToColumn = value;
            }
        }
        /// <summary>
        /// Upper-left counterpart of the gusset thickness pass-through.
        /// </summary>
        public new double UpperLeftBraceGussetPlatet
        {
            get
            {
                return base.UpperLeftBraceGussetPlatet;
            }
            set
            {
                base.UpperLeftBraceGussetPlatet = value;
            }
        }

        /// <summary>
        /// Upper-left counterpart of the gusset material pass-through.
        /// </summary>
        public new Material UpperLeftBraceGussetPlateMaterial
        {
            get
            {
                return base.UpperLeftBraceGussetPlateMaterial;
            }
            set
            {
                base.UpperLeftBraceGussetPlateMaterial = value;
            }
        }

        /// <summary>
        /// Upper-left counterpart of the column setback pass-through.
        /// </summary>
        public new double UpperLeftBraceGussetPlateSetBackToColumn
        {
            get
            {
                return base.UpperLeftBraceGussetPlateSetBackToColumn;
            }
            set
            {
                base.UpperLeftBraceGussetPlateSetBackToColumn = value;
            }
        }

        /// <summary>
        /// Passes through the base property of the same name, whereas the upper-left column type at
        /// UpperLeftConnectorColumnType uses GetConnectorType with a position.
        /// </summary>
        public new GussetConnectorType UpperRightConnectorColumnType
        {
            get
            {
                return base.UpperRightConnectorColumnType;
            }
            set
            {
                base.UpperRightConnectorColumnType = value;
            }
        }

        /// <summary>
        /// From here down to the single-plate settings, each property forwards one clip-angle
        /// setting to the base accessor pair, always keyed to UpperRightColumn.
        /// </summary>
        public Section UpperRightConnectorColumnClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public Material UpperRightConnectorColumnClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public bool UpperRightConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Support-side bolt pattern settings follow: gage, rows, columns, spacings and edge
        /// distances, all for the UpperRightColumn connector.
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Bolt, hole type and slot direction on the support side of the upper-right column clip
        /// angles.
        /// </summary>
        public Bolt UpperRightConnectorColumnClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }
        /// <summary>
        /// Support-side weld and its integer size for the same connector.
        /// </summary>
        public Weld UpperRightConnectorColumnClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }
        public int UpperRightConnectorColumnClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Beam-side settings begin here, starting with whether the clip angles are welded to the
        /// beam.
        /// </summary>
        public ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Beam-side bolt pattern: rows, columns, spacings and edge distances for the
        /// UpperRightColumn clip angles.
        /// </summary>
        public int UpperRightConnectorColumnClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Beam-side bolt, hole type, slot direction, weld and weld size follow in the same
        /// forwarding pattern.
        /// </summary>
        public Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public Weld UpperRightConnectorColumnClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Clip-angle length as the base stores it for the upper-right column connector;
        /// UpdateConnectorLengths sizes the connector's BeamPlate, not this value.
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Single-plate settings start here, again keyed to UpperRightColumn: thickness, material,
        /// bolt pattern, bolt, hole, slot, weld and eccentricity.
        /// </summary>
        public double UpperRightConnectorColumnSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public Material UpperRightConnectorColumnSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Support weld and its integer size for the upper-right column single plate.
        /// </summary>
        public Weld UpperRightConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public double UpperRightConnectorColumnSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Weld used when the upper-right column connector is welded directly; its Length is set
        /// from the interface or K length during sizing.
        /// </summary>
        public Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        public int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Type of the upper-right beam connector, read and written through the position-keyed base
        /// accessors.
        /// </summary>
        public GussetConnectorType UpperRightConnectorBeamType
        {
            get
            {
                return GetConnectorType(ConnectorPosition.UpperRightBeam);
            }
            set
            {
                SetConnectorType(ConnectorPosition.UpperRightBeam, value);
            }
        }

        /// <summary>
        /// Direct-weld weld and size for the upper-right beam connector, whose length follows the
        /// gusset-to-beam length minus WeldBegin.
        /// </summary>
        public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam, value);
            }
        }

        public int UpperRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam, value);
            }
        }


        /// <summary>
        /// Upper-left beam connector type, mirroring the upper-right beam property.
        /// </summary>
        public GussetConnectorType UpperLeftConnectorBeamType
        {
            get
            {
                return GetConnectorType(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetConnectorType(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Direct-weld settings for the upper-left beam connector, mirroring the upper-right ones.
        /// </summary>
        public Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        public int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }


        /// <summary>
        /// Reads and writes the upper-left column connector type through the position-keyed
        /// accessors.
        /// </summary>
        public GussetConnectorType UpperLeftConnectorColumnType
        {
            get
            {
                return GetConnectorType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetConnectorType(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// From here to the upper-left direct-weld settings, the UpperRightColumn clip-angle and
        /// single-plate properties are repeated, keyed to UpperLeftColumn.
        /// </summary>
        public Section UpperLeftConnectorColumnClipAnglesSection
        {
            get
            {
                return GetClipAnglesSection(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSection(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public Material UpperLeftConnectorColumnClipAnglesMaterial
        {
            get
            {
                return GetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesEccentricity
        {
            get
            {
                return GetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        {
            get
            {
                return GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesGage
        {
            get
            {
                return GetClipAnglesGage(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesGage(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left support-side bolt pattern, matching the upper-right group property for
        /// property.
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesSupportNrow
        {
            get
            {
                return GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnClipAnglesSupportNcol
        {
            get
            {
                return GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesSupportSpaH
        {
            get
            {
                return GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesSupportSpaV
        {
            get
            {
                return GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesSupportLeH
        {
            get
            {
                return GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesSupportLeV
        {
            get
            {
                return GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        {
            get
            {
                return GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        {
            get
            {
                return GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get
            {
                return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn, value);
            }
        }
        /// <summary>
        /// Upper-left support-side weld and its integer size.
        /// </summary>
        public Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        {
            get
            {
                return GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnClipAnglesSupportWeldD
        {
            get
            {
                return GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left beam-side settings begin, starting with whether the clip angles are welded to
        /// the beam.
        /// </summary>
        public ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        {
            get
            {
                return GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamNrow
        {
            get
            {
                return GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                return GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesBeamSpaH
        {
            get
            {
                return GetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesBeamSpaV
        {
            get
            {
                return GetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesBeamLeH
        {
            get
            {
                return GetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnClipAnglesBeamLeV
        {
            get
            {
                return GetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left beam-side bolt, hole type, slot direction, weld and weld size.
        /// </summary>
        public Bolt UpperLeftConnectorColumnClipAnglesBeamBolt
        {
            get
            {
                return GetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType
        {
            get
            {
                return GetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get
            {
                return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public Weld UpperLeftConnectorColumnClipAnglesBeamWeld
        {
            get
            {
                return GetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                return GetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left clip-angle length setting, stored in the base and separate from the BeamPlate
        /// sizing done in UpdateConnectorLengths.
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesLength
        {
            get
            {
                return GetClipAnglesLength(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetClipAnglesLength(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left single-plate settings, mirroring the upper-right single-plate group.
        /// </summary>
        public double UpperLeftConnectorColumnSinglePlatetp
        {
            get
            {
                return GetSinglePlatetp(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlatetp(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public Material UpperLeftConnectorColumnSinglePlateMaterial
        {
            get
            {
                return GetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnSinglePlateBeamNrow
        {
            get
            {
                return GetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnSinglePlateBeamNcol
        {
            get
            {
                return GetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlateBeamSpaH
        {
            get
            {
                return GetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlateBeamSpaV
        {
            get
            {
                return GetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlateBeamLeV
        {
            get
            {
                return GetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlateBeamLeH
        {
            get
            {
                return GetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlatea
        {
            get
            {
                return GetSinglePlatea(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlatea(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public Bolt UpperLeftConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                return GetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                return GetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Upper-left single-plate support weld and its integer size.
        /// </summary>
        public Weld UpperLeftConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                return GetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                return GetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public double UpperLeftConnectorColumnSinglePlateEccentricity
        {
            get
            {
                return GetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Direct-weld settings for the upper-left column connector; its Length is overwritten
        /// during sizing, with the K length on a left K side.
        /// </summary>
        public Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        public int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn);
            }
            set
            {
                SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Stored as given with no validation or side effects; nothing in this class reads it.
        /// </summary>
        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            get
            {
                return this.m_momentProvidedBy;
            }
            set
            {
                this.m_momentProvidedBy = value;
            }
        }

        /// <summary>
        /// Overrides the base property with a local field; GetColumnDataToDrawing reads this value
        /// each time the column is drawn.
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                return this.m_supportFlangePosition;
            }
            set
            {
                this.m_supportFlangePosition = value;
            }
        }
    }
}
