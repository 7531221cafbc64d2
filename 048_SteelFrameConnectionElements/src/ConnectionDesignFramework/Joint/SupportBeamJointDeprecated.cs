/*
 * Models a beam framing into a support through a connector supplied by each subclass, and produces
 * the geometry used to draw them in 3D. Public properties pass through protected virtual getters
 * and setters, which keep this object's fields, the beam and support member objects, their two
 * generic plates and the connector in step. UpdateData recomputes the support's drawing length
 * from the slope angle, the depths and IsColumnEnd, then updates the connector. Drawing pushes a
 * transform, translates or rotates into the beam's frame, draws, and pops, so the support and the
 * connector's support side are drawn in the untranslated frame.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Abstract base joint; a subclass only has to return its connector from GetConnector, which
    /// almost every method here calls.
    /// </summary>
    public abstract class SupportBeamJointDeprecated : JointDxf
    {
        //---------------------------------------------------------------------
        // Private data members
        //---------------------------------------------------------------------
        private readonly TSupport m_support;

        /// <summary>
        /// Not readonly because the Beam property can replace it after construction.
        /// </summary>
        private TBeam m_beam;

        /// <summary>
        /// Holds the support-side plate type, material and section that the support getters read
        /// back.
        /// </summary>
        private readonly TGenericPlate m_supportPlate;

        /// <summary>
        /// Holds the beam-side setback, plate type, section and material; the Setback and
        /// BeamSection getters read this plate, not m_beam.
        /// </summary>
        private readonly TGenericPlate m_beamPlate;

        /// <summary>
        /// In degrees: GetSupportLength converts it with DegToRad, and the other code uses the
        /// degree helpers CosDeg and TanDeg.
        /// </summary>
        private double m_slopeAngle;

        private double m_skewAngle;

        /// <summary>
        /// Copied into the connector's GirderBeamAlignment whenever it is set.
        /// </summary>
        private GirderBeamAlignment m_centeredMembers;

        private double m_distTopGirder;

        /// <summary>
        /// Set only in the constructor, to 0.0.
        /// </summary>
        private readonly double m_longitudinalDistanceOutOfAxis;

        /// <summary>
        /// Applied to the beam's dog bone only when UpdateData runs.
        /// </summary>
        private bool m_enableDogBone;

        /// <summary>
        /// Decides whether the view sits on the beam axis (true) or at the bottom of the support
        /// (false), which changes the support length and the eccentricity calculations.
        /// </summary>
        private bool m_isColumnEnd;

        private bool m_hasOppositeBeam;

        //---------------------------------------------------------------------
        // Abstract methods
        //---------------------------------------------------------------------
        protected abstract TConnectorDXF GetConnector();

        //---------------------------------------------------------------------
        // Private methods
        //---------------------------------------------------------------------
        private void GetSupportLength(out double Upper, out double Lower)
        {
            // Half the beam depth measured along the sloped cut: depth 300 at 60° gives 300 / 0.5
            // / 2 = 300.
            Upper = m_beam.SectionDepth / Math.Cos(MathEx.DegToRad(m_slopeAngle)) / 2.0;
            // Lower extends past the upper half depth by half the support depth.
            Lower = Upper + 0.5 * m_support.SectionDepth;
            if (IsColumnEnd)
            {
                // At a column end the beam is shifted along its axis by the extra offset, so the
                // upper length grows by that offset times tan(slope).
                Upper += GetSupportExtraOffset() * Math.Tan(MathEx.DegToRad(m_slopeAngle));
            }
            else
            {
                // When the joint is not at a column end, both halves are equal: with beam depth
                // 300, slope 0 and support depth 200, Upper = Lower = 250.
                Upper = Lower;
            }
        }

        /// <summary>
        /// The beam-side view is drawn inside the beam translation; the support-side view is drawn
        /// after the pop, in the support's frame.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            d3d.PushMatrix();

            TranslateBeam(d3d);
            GetConnector().DrawBeamPointView(d3d);

            d3d.PopMatrix();

            GetConnector().DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Returns the connector's vertical difference except when the view is on the beam axis at
        /// a column end and the connection is not treated as sitting on top of the support.
        /// </summary>
        private double GetSupportVerticalEccentricityDueConnector()
        {
            if (IsColumnEnd && !ConsiderConnectionAtTopOfSupport())
            {
                // The view is located on the beam axis,
                // no need to consider the eccentricity
                // due to the connection
                return 0.0;
            }
            else
            {
                // The connection is located at the top of the 
                // support, so we need to consider its eccentricity
                return GetConnector().VerticalDifference;
            }
        }

        /// <summary>
        /// Sums the connector, the virtual support and the member vertical eccentricities;
        /// GetSupportDataToDrawing uses this sum to place the support.
        /// </summary>
        private double GetSupportTotalVerticalEccentricity()
        {
            return GetSupportVerticalEccentricityDueConnector() +
                   GetSupportVerticalEccentricity() +
                   m_support.VerticalEccentricity;
        }

        private JointType GetSupportPositionType()
        {
            return m_support.PositionType;
        }

        /// <summary>
        /// Extra downward extent for the lower y limit: with support drawing length 500 and beam
        /// depth 300 at a column end this is 100, otherwise 0.
        /// </summary>
        private double GetLimits_GetMinYOffset()
        {
            double minYOffset;

            if (IsColumnEnd)
            {
                // The view is located on the beam axis,
                // so we need to consider this eccentricity
                minYOffset = (m_support.DrawingLength - m_beam.SectionDepth) / 2.0;
            }
            else
            {
                // The view is located at the bottom of the support,
                // so no offset needs to be considered
                minYOffset = 0.0;
            }
            return minYOffset;
        }

        //---------------------------------------------------------------------
        // Protected methods
        //---------------------------------------------------------------------
        protected double GetSupportEccentricity()
        {
            // Calculate support length - from beam centreline to beam connection face
            double up, low;
            // Eccentricity is half the difference between the two lengths, less the connector's
            // vertical difference; away from a column end up equals low, so only minus the
            // vertical difference remains.
            GetSupportLength(out up, out low);

            // Calculate support eccentricity
            return 0.5*(up - low) - GetVerticalEccentricity();
        }

        /// <summary>
        /// Zero when the beam end sits inside the support, otherwise the connector's free length of
        /// the support flange.
        /// </summary>
        protected double GetSupportExtraOffset()
        {
            return (GetIsBeamEndInsideSupport()) ? 0 : GetConnector().SupportFlangeFreeLength;
        }

        protected void DrawBeamThroughObject(Id3d d3d)
        {
            if (BeamSection.Shape == SectionShapes.I)
            {
                TBeam3DDrawingShapeI beam3DDrawingShape = new TBeam3DDrawingShapeI(d3d, GetBeamDataToDrawing(), m_beam.DogBone, m_beam.Coped);
                beam3DDrawingShape.Draw(0.0, false);
            }
            else if (BeamSection.Shape == SectionShapes.C)
            {
                var beam3DDrawingShape = new Beam3DDrawingShapeChannel(d3d, GetChannelBeamDrawingData(), m_beam.Coped);
                // FlipChannelBeam is passed on to draw the channel mirrored.
                beam3DDrawingShape.Draw(0.0, false, FlipChannelBeam);
            }
        }

        protected void TranslateBeam(Id3d d3d)
        {
            // Translate the beam
            double extraOffset = GetSupportExtraOffset() + m_beam.Setback;     
            // Worked case: extra offset 50 (setback included), slope 45°, skew 0 gives x shift =
            // lateral eccentricity + 50, y shift = vertical eccentricity + 50, z shift = the
            // horizontal eccentricity.
            d3d.Translate(m_beam.LateralEccentricity + extraOffset, m_beam.VerticalEccentricity + extraOffset / MathEx.CosDeg(-SkewAngle) * MathEx.TanDeg(SlopeAngle), HorizontalEccentricity + extraOffset * MathEx.TanDeg(-SkewAngle));
        }

        protected void DrawSupportThroughObject(Id3d d3d)
        {
            TSupport3DDrawing _support3DDrawing = new TSupport3DDrawing(d3d, GetSupportDataToDrawing(), SupportPositionType);
            _support3DDrawing.Draw();
        }

        protected Material GetBeamMaterial()
        {
            return m_beamPlate.Material;
        }

        protected TGenericPlate GetBeamPlate()
        {
            return m_beamPlate;
        }

        protected TGenericPlate GetSupportPlate()
        {
            return m_supportPlate;
        }

        protected Section GetBeamSection()
        {
            return m_beamPlate.Section;
        }

        protected Material GetSupportMaterial()
        {
            return m_supportPlate.Material;
        }

        protected Section GetSupportSection()
        {
            return m_supportPlate.Section;
        }

        /// <summary>
        /// Reads the value straight from the connector; nothing is stored here.
        /// </summary>
        protected double GetVerticalEccentricity()
        {
            return GetConnector().VerticalDifference;
        }

        protected bool IsRectangularColumn()
        {
            return (m_support.Section.Shape == SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// The getter reads the connector, while SetHorizontalEccentricity writes both the beam and
        /// the connector, so the two stay equal only through this setter.
        /// </summary>
        protected double GetHorizontalEccentricity()
        {
            return GetConnector().HorizontalEccentricity;
        }

        protected void SetHorizontalEccentricity(double Value)
        {
            m_beam.HorizontalEccentricity = Value;
            GetConnector().HorizontalEccentricity = Value;
        }

        protected void SetCenteredMembers(GirderBeamAlignment Value)
        {
            m_centeredMembers = Value;
            GetConnector().GirderBeamAlignment = Value;
        }

        protected virtual bool GetReportBeamCopedData()
        {
            return true;
        }

        /// <summary>
        /// Base behaviour keeps the view on the beam axis at a column end, which disables the
        /// connector eccentricity in GetSupportVerticalEccentricity and
        /// GetSupportVerticalEccentricityDueConnector.
        /// </summary>
        protected virtual bool ConsiderConnectionAtTopOfSupport()
        {
            // If this function returns true, the virtual function GetSupportVerticalEccentricity()
            // has to be overrided by a different function than the base class one.
            // Indeed, if the connection is at the top of the support, the offset
            // applied when the beam is connected at the column end in order
            // to shift the view at the beam axis must be the one due TSupport drawing,
            // not the one due to connector drawing
            return false;
        }

        protected virtual double GetSupportVerticalEccentricity()
        {
            double eccentricity;

            // Column end on the beam axis: with beam depth 300, slope 0 and Support.Length 500
            // this gives -(300 - 500) / 2 = 100.
            if (IsColumnEnd && !ConsiderConnectionAtTopOfSupport())
            {
                // The view is located on the beam axis
                eccentricity = -(BeamSection.Depth / MathEx.CosDeg(m_slopeAngle) - Support.Length) / 2.0;
            }
            else
            {
                // At this stage, we don't know yet the bending point position,
                // so we assume there is no vertical eccentricity due to connector,
                // the additional offset is null
                eccentricity = 0.0;
            }
            return eccentricity;
        }

        /// <summary>
        /// The push and pop keep the beam translation from affecting the connector and support
        /// drawn afterwards.
        /// </summary>
        protected virtual void DrawBeam(Id3d d3d)
        {
            d3d.PushMatrix();

            TranslateBeam(d3d);
            
            DrawBeamThroughObject(d3d);
            
            d3d.PopMatrix();
        }

        protected virtual void DrawSupport(Id3d d3d)
        {
            DrawSupportThroughObject(d3d);
        }

        /// <summary>
        /// Each connection setter writes the plate and the connector together, so the getters,
        /// which read the plate, match what the connector uses.
        /// </summary>
        protected virtual void SetBeamConnectionType(ConnectionTypes Value)
        {
            m_beamPlate.PlateType = Value;
            GetConnector().BeamConnectionType = Value;
        }

        protected virtual void SetSupportConnectionType(ConnectionTypes Value)
        {
            m_supportPlate.PlateType = Value;
            GetConnector().SupportConnectionType = Value;
        }

        protected virtual void SetBeamMaterial(Material Value)
        {
            m_beamPlate.Material = Value;
            m_beam.Material = Value;
        }

        /// <summary>
        /// BeamSection reads m_beamPlate.Section, so setting only m_beam.Section would leave the
        /// property and HasBeamSection unchanged.
        /// </summary>
        protected virtual void SetBeamSection(Section Value)
        {
            m_beamPlate.Section = Value;
            m_beam.Section = Value;
        }

        protected virtual void SetSetback(double Value)
        {
            m_beamPlate.Setback = Value;
            m_beam.Setback = Value;
        }

        protected virtual void SetSkewAngle(double Value)
        {
            m_skewAngle = Value;
            m_beam.SkewAngle = Value;
        }

        protected virtual void SetSlopeAngle(double Value)
        {
            m_slopeAngle = Value;
            m_beam.SlopeAngle = Value;
        }

        protected virtual void SetSupportMaterial(Material Value)
        {
            m_supportPlate.Material = Value;
            m_support.Material = Value;
        }

        protected virtual void SetSupportSection(Section Value)
        {
            m_support.Section = Value;
            m_supportPlate.Section = Value;
        }

        protected virtual void SetDistTopGirder(double Value)
        {
            m_distTopGirder = Value;
            GetConnector().DistTopGirder = Value;
        }

        /// <summary>
        /// Returns early when the value is unchanged, so the support and connector are not written
        /// again.
        /// </summary>
        protected virtual void SetSupportPositionType(JointType Value)
        {
            if (SupportPositionType == Value)
            {
                return;
            }
            m_support.PositionType = Value;
            GetConnector().SupportPositionType = Value;
        }

        protected virtual double GetSetback()
        {
            return m_beamPlate.Setback;
        }

        protected virtual ConnectionTypes GetBeamConnectionType()
        {
            return m_beamPlate.PlateType;
        }

        protected virtual ConnectionTypes GetSupportConnectionType()
        {
            return m_supportPlate.PlateType;
        }

        // Return true if the beam end is inside support,
        // else the beam end is outside support
        protected virtual bool GetIsBeamEndInsideSupport()
        {
            bool isBeamInside = false;
            if (SupportSection.Shape != SectionShapes.I ||
                (new ArrayList(new[] { JointType.BeamToColumnWeb, JointType.BeamToGirder })
                    .Contains(SupportPositionType) && GetConnector().IsBeamInsideSupport))
            {
                isBeamInside = true;
            }
            return isBeamInside;
        }

        /// <summary>
        /// Virtual so a subclass can supply its own beam length; the drawing data and the x upper
        /// limit both use it.
        /// </summary>
        protected virtual double GetBeamLength()
        {
            return m_beam.DrawingLength;
        }

        protected override double GetConnectorOffset()
        {
            // Half the support in-plane length projected along the slope: in-plane 200 at 60°
            // gives 100 / 0.5 = 200.
            return m_support.InPlaneLength / 2 /
                   Math.Cos(SlopeAngle * Math.PI / 180.0);
        }

        /// <summary>
        /// The beam starts beyond the connector offset by the setback held on the beam plate.
        /// </summary>
        protected override double GetBeamOffset()
        {
            return GetConnectorOffset() + m_beamPlate.Setback;
        }

        private SectionIInfo CreateBeamSection()
        {
            return new SectionIInfo(BeamSection, m_beam.BeamFlangePosition);
        }

        protected RDrawingBeamData GetBeamDataToDrawing()
        {
            // Argument order is horizontal, vertical, lateral, matching the beam's own
            // eccentricity fields.
            REccentricity REccentricity = new REccentricity(HorizontalEccentricity,
                                                            m_beam.VerticalEccentricity,
                                                            m_beam.LateralEccentricity);

            // The trailing 0 and PlateDirection.NotConsidered are passed as fixed values for the
            // beam drawing.
            RDrawingBeamData rDrawingBeamData = new RDrawingBeamData(CreateBeamSection(),
                                                                   REccentricity,
                                                                   GetBeamLength(),
                                                                   m_beam.Setback,
                                                                   SlopeAngle,
                                                                   SkewAngle,
                                                                   m_beam.ExtendFlanges,
                                                                   0,
                                                                   PlateDirection.NotConsidered,
                                                                   m_beam.BeamFlangePosition);
            return rDrawingBeamData;
        }

        protected RDrawingChannelBeamData GetChannelBeamDrawingData()
        {
            // Refuses any section that is not a channel, because the cast to SectionC below would
            // otherwise give null.
            if (BeamSection.Shape != SectionShapes.C)
                throw new ArgumentException();

            var REccentricity = new REccentricity(HorizontalEccentricity,
                                                             m_beam.VerticalEccentricity,
                                                             m_beam.LateralEccentricity);

            var rDrawingBeamData = new RDrawingChannelBeamData(BeamSection as SectionC,
                                                               REccentricity,
                                                               GetBeamLength(),
                                                               m_beam.Setback,
                                                               SlopeAngle,
                                                               SkewAngle,
                                                               0);
            return rDrawingBeamData;
        }
   
        protected RDrawingSupportData GetSupportDataToDrawing()
        {
            REccentricity REccentricity = new REccentricity(0.0, 0.0, 0.0);
            // For a column-web support the total vertical eccentricity goes first and the
            // horizontal one second; every other position uses the opposite order.
            if (SupportPositionType == JointType.BeamToColumnWeb)
            {
                REccentricity = new REccentricity(GetSupportTotalVerticalEccentricity(),
                                                  m_support.HorizontalEccentricity,
                                                  m_support.LateralEccentricity);
            }
            else
            {
                REccentricity = new REccentricity(m_support.HorizontalEccentricity,
                                                  GetSupportTotalVerticalEccentricity(),
                                                  m_support.LateralEccentricity);
            }

            // Uses the drawing length last computed by UpdateData.
            RDrawingSupportData rDrawingSupportData = new RDrawingSupportData(SupportSection,
                                                                            REccentricity,
                                                                            m_support.DrawingLength,
                                                                            m_support.Setback,
                                                                            0,
                                                                            PlateDirection.NotConsidered,
                                                                            m_support.SupportFlangePosition);
            return rDrawingSupportData;
        }

        //---------------------------------------------------------------------
        // Protected functions
        //---------------------------------------------------------------------
        protected void DrawSingleConnector(Id3d d3d)
        {
            // Rotating by minus the slope and minus the skew draws the connector in the beam's
            // orientation; the pop restores the caller's transform.
            d3d.PushMatrix();
            d3d.RotateAboutZ(-SlopeAngle);
            d3d.RotateAboutY(-SkewAngle);
            DrawConnector(d3d);
            d3d.PopMatrix();
        }

        protected void DrawMembersAndSingleConnector(Id3d d3d)
        {
            // Skipped while no beam section is set, because drawing the beam reads the section's
            // shape.
            if (HasBeamSection())
                DrawBeam(d3d);
            
            DrawConnector(d3d);
            
            DrawSupport(d3d);
        }

        // Description: return true if a valid beam section has been defined
        private bool HasBeamSection()
        {
            // Checks the beam plate's section, which is the one BeamSection returns.
            return (m_beamPlate.Section != null);
        }

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------
        public SupportBeamJointDeprecated()
        {
            // Every member and plate object is created here, so later code never sees a null beam,
            // support or plate unless Beam is set to null.
            m_beam = new TBeam();

            m_support = new TSupport();

            m_beamPlate = new TGenericPlate();
            // The beam plate takes the beam's Coped and DogBone values at construction time.
            m_beamPlate.Coped = m_beam.Coped;
            m_beamPlate.DogBone = m_beam.DogBone;

            m_supportPlate = new TGenericPlate();

            m_longitudinalDistanceOutOfAxis = 0.0;
        }
        //---------------------------------------------------------------------
        // Public override methods
        //---------------------------------------------------------------------
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Starts from a box around the support, beam and horizontal eccentricity, then widens
            // it with the connector's limits.
            Aminx = (-m_support.InPlaneLength / 2.0) - (m_support.SectionDepth / 2.0);
            // The lower y limit also drops by GetLimits_GetMinYOffset when the view is on the beam
            // axis at a column end.
            Aminy = (-m_support.DrawingLength / 2.0) - GetLimits_GetMinYOffset() - m_support.VerticalEccentricity;
            Aminz = Math.Min( -m_support.OutOfPlaneDepth/2.0, -m_beam.SectionWidth/2.0 +
                GetConnector().HorizontalEccentricity);
            // The beam reaches its drawing length plus setback along x.
            Amaxx = GetBeamLength() + m_beam.Setback;
            Amaxy = m_support.DrawingLength/2.0-m_support.VerticalEccentricity;
            Amaxz = Math.Max(m_support.OutOfPlaneDepth / 2.0, m_beam.SectionWidth / 2.0 +
                GetConnector().HorizontalEccentricity);

            // Considering the connector
            double xMin, yMin, zMin, xMax, yMax, zMax;
            // Each axis keeps the wider of the member box and the connector box.
            GetConnector().GetLimits(out xMin, out yMin, out zMin, out xMax, out yMax, out zMax);
            Aminx = Math.Min(Aminx, xMin);
            Aminy = Math.Min(Aminy, yMin);
            Aminz = Math.Min(Aminz, zMin);
            Amaxx = Math.Max(Amaxx, xMax);
            Amaxy = Math.Max(Amaxy, yMax);
            Amaxz = Math.Max(Amaxz, zMax);

            // Always reports that limits were found.
            return true;
        }

        public override void AdjustGeometry()
        {
            base.AdjustGeometry();
            // Runs after the base adjustment, so the connector works on geometry the base has
            // already adjusted.
            GetConnector().AdjustGeometry();
        }

        /// <summary>
        /// The support length is computed before the connector's own update, so
        /// GetSupportExtraOffset reads the connector as it stands before the update; the dog-bone
        /// flag is copied onto the beam last.
        /// </summary>
        public override void UpdateData()
        {
            // Recalculate drawing lengths
            double yUp;
            double yLow;
            GetSupportLength(out yUp, out yLow);
            // The drawing length is the sum of the two halves, for example 250 + 250 = 500.
            m_support.DrawingLength = yUp + yLow;

            GetConnector().UpdateData();

            // This member is not a property, due to designer
            m_beam.DogBone.Enabled = m_enableDogBone;
        }

        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);

            // After the base list is assigned, the connector adds its own elements to the same
            // list.
            GetConnector().CollectElementList(ConnectionElementList);
        }

        //---------------------------------------------------------------------
        // Public properties
        //---------------------------------------------------------------------
        // Support Material
        public Material SupportMaterial
        {
            get { return GetSupportMaterial(); }
            set { SetSupportMaterial(value); }
        }

        // Beam Material
        public Material BeamMaterial
        {
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }

        // Support Section
        public Section SupportSection
        {
            get { return GetSupportSection(); }
            set
            {
                SetSupportSection(value);
            }
        }

        // Beam Section
        public Section BeamSection
        {
            get { return GetBeamSection(); }
            set
            {
                SetBeamSection(value);
            }
        }

        // Beam Slope Angle
        public double SlopeAngle
        {
            get { return m_slopeAngle; }
            set
            {
                SetSlopeAngle(value);
            }
        }

        // Beam Skew Angle
        public double SkewAngle
        {
            get { return m_skewAngle; }
            set
            {
                SetSkewAngle(value);
            }
        }

        /// <summary>
        /// Read-only because m_support is readonly; callers change the support through the returned
        /// object.
        /// </summary>
        public TSupport Support
        {
            get { return m_support; }
        }

        public TBeam Beam
        {
            // Replaces the beam object only; the beam plate and connector are not updated.
            set { m_beam = value; }
            get { return m_beam; }
        }

        // Support Position
        public JointType SupportPositionType
        {
            get { return GetSupportPositionType(); }
            set { SetSupportPositionType(value); }
        }

        // Setback
        public double Setback
        {
            get { return GetSetback(); }
            set
            {
                SetSetback(value);
            }
        }

        // Beam End Connection
        public ConnectionTypes BeamConnectionType
        {
            get { return GetBeamConnectionType(); }
            set { SetBeamConnectionType(value); }
        }

        // Support End Connection
        public ConnectionTypes SupportConnectionType
        {
            get { return GetSupportConnectionType(); }
            set { SetSupportConnectionType(value); }
        }

        public double LongitudinalDistanceOutOfAxis
        {
            get { return m_longitudinalDistanceOutOfAxis; }
        }

        public GirderBeamAlignment CenteredMembers
        {
            get { return m_centeredMembers; }
            set { SetCenteredMembers(value); }
        }

        public double DistTopGirder
        {
            get { return m_distTopGirder; }
            set { SetDistTopGirder(value); }
        }

        public double HorizontalEccentricity
        {
            get { return GetHorizontalEccentricity(); }
            // Setting this writes both the beam and the connector.
            set { SetHorizontalEccentricity(value);
            }
        }

        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set { m_isColumnEnd = value; }
        }

        public bool HasOppositeBeam
        {
            get { return m_hasOppositeBeam; }
            set { m_hasOppositeBeam = value; }
        }

        /// <summary>
        /// Write-only; the value takes effect on the beam at the next UpdateData.
        /// </summary>
        public bool EnableDogBone
        {
            set { m_enableDogBone = value; }
        }

        /// <summary>
        /// The design tag is whatever tag the connector holds.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return GetConnector().Tag;
            }
        }

        /// <summary>
        /// Read only when drawing a channel beam.
        /// </summary>
        public bool FlipChannelBeam { get; set; }
    }
}
