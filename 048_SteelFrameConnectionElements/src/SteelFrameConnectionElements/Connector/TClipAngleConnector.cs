/*
 * Models a connection made of clip angles between a beam plate and a support plate. Each angle has
 * a beam-side leg (AngleBeam) and a support-side leg (AngleSupport), both created in the
 * constructor. The Section setter gives both legs the section, thickness and leg widths.
 * UpdateData copies bolt counts and weld sizes from the legs onto the beam and support plates,
 * then calls FillAngleBeam and FillAngleSupport to set lengths, fillets and bolt grips from
 * AngleLength. FillSupportPlate and FillBeamPlate derive the plates' edge distances from the legs.
 * The drawing methods use GetDistTopEdge and AngleLength, wrapped in matrix push/pop pairs on
 * Id3d, to place the angles and their fasteners.
 */
using System;
using System.Collections;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TClipAngleConnector : TConnectorDXF
    {
        #region Fields (valid after CheckGeometry)

        // Fillet arrangementOption
        private FilletArrangeType m_weldArrangeType = FilletArrangeType.Full;
        /// <summary>
        /// Read only by FillSupportPlate, and only for a double connector, where a value above
        /// MathEx.ZERO replaces the user's AngleSupport.LeH.
        /// </summary>
        private double m_gage;
        private double m_clearance;
        /// <summary>
        /// Assigned through the Section property, which also pushes the section into both legs.
        /// </summary>
        private ConnectionDesignFramework.Database.Section m_section;
        /// <summary>
        /// Support-side leg. The reference is readonly, but its contents are rewritten by the
        /// property setters, UpdateData and the Fill methods.
        /// </summary>
        private readonly TGenericPlate m_angleSupport;
        /// <summary>
        /// Beam-side leg, managed the same way as m_angleSupport.
        /// </summary>
        private readonly TGenericPlate m_angleBeam;


        #endregion


        #region Methods (valid after CheckGeometry)
        /// <summary>
        /// Keeps the beam-side leg's PlateType equal to the beam connection type, so FillAngleBeam
        /// and the drawing see matching fastening.
        /// </summary>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            AngleBeam.PlateType = Value;
        }

        /// <summary>
        /// Same as SetBeamConnectionType, but for the support-side leg.
        /// </summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            AngleSupport.PlateType = Value;
        }

        /// <summary>
        /// Both legs take the connector material, so the angles always share one material.
        /// </summary>
        protected override void SetMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            base.SetMaterial(Value);
            m_angleSupport.Material = Value;
            m_angleBeam.Material = Value;
        }
        #endregion
        /// <summary>
        /// Fixed at construction. FillAngleSupport uses it to choose which flange thickness enters
        /// the support bolt grip, and SupportingMemberFlangePosition uses it to decide whether to
        /// force TopFlange.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;
        /// <summary>
        /// Used by AngleLength when m_useUserLength is set, and also when both sides are welded,
        /// even if the flag is off.
        /// </summary>
        private double m_userLength;
        private bool m_useUserLength;
        /// <summary>
        /// For an I-shaped support, selects tfTop or tfBot in FillAngleSupport, with the mapping
        /// depending on the connector position.
        /// </summary>
        private BuiltUpIFlangePosition m_supportFlangePosition;
        /// <summary>
        /// Set only by the constructor in this class.
        /// </summary>
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;
        /// <summary>
        /// Gives the distance from the top of the beam length over the support to the top of the
        /// angles. A user value wins when UseDistTopEdgeUser is set; otherwise PosOfConnection
        /// picks the rule.
        /// </summary>
        protected override double GetDistTopEdge()
        {
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        // The user value acts as a minimum here. Example: DistTopEdgeUser 20, kTop
                        // 30, CopedDc1 50 and weld 6 give max(20, max(30,50)+6) = 56.
                        return Math.Max(DistTopEdgeUser, 
                            Math.Max(BeamPlate.Section.kTop, BeamPlate.CopedDc1) + BeamWeldSize);
                    case ConnectionPosition.CenterLocated:
                        // Centres the angle. Example: beam length over support 500 and AngleLength
                        // 300 give (500-300)/2 = 100.
                        return (GetBeamLengthOverSupport() - AngleLength) / 2;
                    case ConnectionPosition.BottomLocated:
                        // Keeps the angle above the bottom k or cope plus the weld. Example: 500 -
                        // max(30,0) - 6 - 300 = 164.
                        return GetBeamLengthOverSupport() - Math.Max(BeamPlate.Section.kBot, 
                            BeamPlate.CopedDc2) - BeamWeldSize - AngleLength;
                    default:
                        // Any other PosOfConnection value puts the angle at the top edge.
                        return 0;
                }
            }

            return DistTopEdgeUser;
        }
        /// <summary>
        /// Sets the beam-side leg's L and h to AngleLength, then its fillet lengths if welded or
        /// its bolt grip if bolted. It must run after Section has given the leg its b and tp.
        /// </summary>
        protected virtual void FillAngleBeam()
        {
            AngleBeam.L = AngleLength;
            AngleBeam.h = AngleBeam.L;

            if (BeamConnectionType == ConnectionTypes.Welded)
            {
                // The side fillet runs the full leg length for any of the four arrangement types
                // listed.
                ArrayList oArrangeLat = new ArrayList
                                        {
                                            FilletArrangeType.Lateral, FilletArrangeType.BottomLateral,
                                            FilletArrangeType.Full, FilletArrangeType.TopLateral
                                        };
                // All three fillets are reset first, so a type missing from every list leaves the
                // leg with no fillet.
                AngleBeam.SideFillet = 0;
                AngleBeam.TopFillet = 0;
                AngleBeam.BottomFillet = 0;
                if (oArrangeLat.Contains(m_weldArrangeType))
                {
                    AngleBeam.SideFillet = AngleBeam.L;
                }

                oArrangeLat = new ArrayList {FilletArrangeType.BottomLateral, FilletArrangeType.Full};
                if (oArrangeLat.Contains(m_weldArrangeType))
                {
                    // The bottom fillet runs across the leg less the setback. Example: b 100 and
                    // setback 12 give 88.
                    AngleBeam.BottomFillet = AngleBeam.b - BeamPlate.Setback;
                }


                oArrangeLat = new ArrayList {FilletArrangeType.Full, FilletArrangeType.TopLateral};
                if (oArrangeLat.Contains(m_weldArrangeType))
                {
                    AngleBeam.TopFillet = AngleBeam.b - BeamPlate.Setback;
                }
            }

            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                // The grip is the beam plate plus one or two angle thicknesses. Example: plate 8,
                // angle 10 and a double connector give 8 + 2*10 = 28.
                AngleBeam.BoltLength = BeamPlate.tp + (DoubleConnector ? 2 : 1) * AngleBeam.tp;
            }
        }

        /// <summary>
        /// Sets the support-side leg's length, then its fillets when welded or its bolt grip when
        /// bolted. The grip depends on the support's shape and the connector position.
        /// </summary>
        protected virtual void FillAngleSupport()
        {
            AngleSupport.L = AngleLength;
            AngleSupport.h = AngleSupport.L;
            if (SupportConnectionType == ConnectionTypes.Welded)
            {
                // The side fillet always spans the full length when the support is welded.
                AngleSupport.SideFillet = AngleSupport.L;
                AngleSupport.TopFillet = 0;
                AngleSupport.BottomFillet = 0;
                // A double connector gets a short top return of twice the weld size; a single
                // angle is instead welded along the whole bottom of the leg.
                if (DoubleConnector)
                {
                    AngleSupport.TopFillet = 2 * AngleSupport.WeldSize;
                }
                else
                {
                    AngleSupport.BottomFillet = AngleSupport.b;
                }
            }

            if (SupportConnectionType == ConnectionTypes.Bolted)
            {
                if (SupportPlate.Section.Shape == SectionShapes.I)
                {
                    // For right-hand columns, a TopFlange setting uses tfTop; for left-hand
                    // columns, the mapping is swapped below. A position matching none of the four
                    // groups leaves BoltLength at its previous value.
                    if (m_connectorPosition == ConnectorPosition.RightColumn || m_connectorPosition == ConnectorPosition.UpperRightColumn || m_connectorPosition == ConnectorPosition.LowerRightColumn)
                    {
                        AngleSupport.BoltLength = (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange
                            ? SupportPlate.Section.tfTop
                            : SupportPlate.Section.tfBot) + AngleSupport.tp;
                    }

                    if (m_connectorPosition == ConnectorPosition.LeftColumn || m_connectorPosition == ConnectorPosition.UpperLeftColumn || m_connectorPosition == ConnectorPosition.LowerLeftColumn)
                    {
                        AngleSupport.BoltLength = (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange
                            ? SupportPlate.Section.tfBot
                            : SupportPlate.Section.tfTop) + AngleSupport.tp;
                    }

                    if (m_connectorPosition == ConnectorPosition.UpperBeam || m_connectorPosition == ConnectorPosition.UpperRightBeam || m_connectorPosition == ConnectorPosition.UpperLeftBeam)
                    {
                        // Upper beams always use tfTop and lower beams always use tfBot, whatever
                        // m_supportFlangePosition holds.
                        AngleSupport.BoltLength = SupportPlate.Section.tfTop + AngleSupport.tp;
                    }

                    if (m_connectorPosition == ConnectorPosition.LowerBeam || m_connectorPosition == ConnectorPosition.LowerLeftBeam || m_connectorPosition == ConnectorPosition.LowerRightBeam)
                    {
                        AngleSupport.BoltLength = SupportPlate.Section.tfBot + AngleSupport.tp;
                    }
                }
                else
                {
                    // A support that is not I-shaped uses its plate thickness plus the angle
                    // thickness.
                    AngleSupport.BoltLength = SupportPlate.tp + AngleSupport.tp;
                }
            }
        }

        /// <summary>
        /// After the base fill, a bolted support derives its edge distances from the support-side
        /// leg. That leg's b and LeH must already be set, which may include the gage conversion
        /// below.
        /// </summary>
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                if (DoubleConnector && m_gage > MathEx.ZERO)
                {
                    // Converts the gage into the leg's LeH. Example: b 100, beam plate 10 and gage
                    // 140 give (200+10-140)/2 = 35.
                    AngleSupport.LeH = (2 * AngleSupport.b + BeamPlate.tp - m_gage) / 2;
                }
                SupportPlate.LeV = MathEx.INFINITE;
                // Half the support width, less the bolt line's offset from the centre (half the
                // beam plate thickness plus b minus LeH). Example: 200/2 - (100-35) - 10/2 = 30.
                SupportPlate.LeH = SupportPlate.b / 2 - (AngleSupport.b - AngleSupport.LeH) - BeamPlate.tp / 2;
            }
            SupportPlate.L = MathEx.INFINITE;
        }

        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                // Adds how far the angle top sits below the top cope, clamped at zero. Example:
                // LeV 30, DistTopEdge 56 and CopedDc1 50 give 36.
                BeamPlate.LeV = AngleBeam.LeV + Math.Max(GetDistTopEdge() - BeamPlate.CopedDc1, 0);
                // Whatever remains of the leg beyond the last bolt column and the setback, never
                // negative. Example: b 100, LeH 30, 2 columns at 40 and setback 12 give 100 - 82 =
                // 18.
                BeamPlate.LeH = Math.Max(AngleBeam.b -
                                         (AngleBeam.LeH + (AngleBeam.ncol - 1) * AngleBeam.SpaH + BeamPlate.Setback), 0);
            }
        }

        #region Dibujos 

        /// <summary>
        /// Draws the angle bodies. The first translation is zero in y for a centred connection,
        /// because GetDistTopEdge then equals (length - AngleLength)/2.
        /// </summary>
        protected void DrawAngles(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(RotationAngle);
            d3d.Translate(0, (GetBeamLengthOverSupport() - AngleLength) / 2 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);

            // posición de la angular respecto al plano de la chapa g. 
            double g = BeamPlate.tp / Math.Cos(MathEx.DegToRad(SkewAngle));
            d3d.Translate(0, 0, 0.5 * g);
            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutY(-90);
            d3d.DrawSlantedAngle(AngleBeam.b, AngleSupport.b, Section.T, Section.k, AngleLength, SkewAngle);
            if (DoubleConnector)
            {
                // Moves across the full widened thickness and flips 180°, so the second angle
                // mirrors the first with the negated skew.
                d3d.Translate(-g, 0, 0);
                d3d.RotateAboutY(-180);
                d3d.DrawSlantedAngle(AngleBeam.b, AngleSupport.b, Section.T, Section.k, AngleLength, -SkewAngle);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Places the support-side fasteners. Unlike the other two drawing methods it applies no
        /// RotationAngle; each angle's bolts sit half the beam plate thickness off the centreline,
        /// rotated ±90° about Y.
        /// </summary>
        protected void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0, (GetBeamLengthOverSupport() - AngleLength) / 2 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);
            if (DoubleConnector)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                d3d.Translate(BeamPlate.tp / 2, 0, 0);
                d3d.DrawBoltsAndWelds(AngleSupport, false);
                d3d.PopMatrix();
            }
            d3d.PushMatrix();
            d3d.RotateAboutY(-90);
            d3d.Translate(BeamPlate.tp / 2, 0, 0);
            d3d.DrawBoltsAndWelds(AngleSupport, true);
            d3d.PopMatrix();

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the beam-side fasteners with the skew applied. The second angle's set is added
        /// only for a welded double connector.
        /// </summary>
        protected void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(RotationAngle);
            d3d.Translate(0, (GetBeamLengthOverSupport() - AngleLength) / 2 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);

            d3d.PushMatrix();
            d3d.Translate(0, 0, BeamPlate.tp / 2 / Math.Cos(MathEx.DegToRad(SkewAngle)));
            d3d.RotateAboutY(SkewAngle);
            d3d.DrawBoltsAndWelds(AngleBeam, false);
            d3d.PopMatrix();
            if (DoubleConnector && BeamConnectionType == ConnectionTypes.Welded)
            {
                d3d.PushMatrix();
                d3d.Translate(0, 0, -BeamPlate.tp / 2 / Math.Cos(MathEx.DegToRad(SkewAngle)));
                d3d.RotateAboutY(SkewAngle);
                d3d.DrawBoltsAndWelds(AngleBeam, true);
                d3d.PopMatrix();
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Beam-side extent is the leg b, plus the weld size when welded. Example: 100 + 6 = 106.
        /// </summary>
        protected override double GetLengthOnBeamSide()
        {
            double BmHeight = AngleBeam.b;
            if (BeamConnectionType == ConnectionTypes.Welded)
            {
                BmHeight += AngleBeam.WeldSize;
            }
            return BmHeight;
        }

        #endregion
        #region General Functions Connections

        #region InitAndDrawing

        /// <summary>
        /// Lists one section entry per angle, so a double connector lists it twice. Nothing is
        /// added while Section is null.
        /// </summary>
        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (Section == null) return;
            ConnectionElementList.AddSection(Section.Name,
                Material.Name, AngleLength, Section.Shape, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            if (DoubleConnector)
            {
                ConnectionElementList.AddSection(Section.Name,
                    Material.Name, AngleLength, Section.Shape, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            }
        }

        /// <summary>
        /// A double connector repeats the support-side elements. The beam-side elements are
        /// repeated only when the beam plate is not bolted.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            m_angleBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
            m_angleSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
            if (DoubleConnector)
            {
                m_angleSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
                if (!IsBeamPlateBolted())
                {
                    m_angleBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
                }
            }
        }

        /// <summary>
        /// Reads Section.Name with no null check, so Section must be set before this is called.
        /// </summary>
        protected override string GetTag()
        {
            return Section.Name;
        }
        #endregion

        /// <summary>
        /// Creates fresh leg plates and stores the fixed position data. Section and the bolt and
        /// weld properties are assigned afterwards.
        /// </summary>
        public TClipAngleConnector(TGenericPlate beamPlate, TGenericPlate supportPlate, 
            ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, 
            BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition) 
            : base(beamPlate, supportPlate)
        {
            m_angleBeam = new TGenericPlate();
            m_angleSupport = new TGenericPlate();
            m_connectorPosition = connectorPosition;
            m_supportFlangePosition = supportFlangePosition;
            m_rightBeamFlangePosition = rightBeamFlangePosition;
            m_leftBeamFlangePosition = leftBeamFlangePosition;
        }

        public override void UpdateData()
        {
            // TConnectorDXF
            base.UpdateData();
           
            // All this data must be updated in reference to eccentriticities of
            // end plate with respect to support or beam
            SupportPlate.ncol = AngleSupport.ncol;
            SupportPlate.nrow = AngleSupport.nrow;
            // The beam plate takes its bolt pattern and weld size from the beam-side leg, and the
            // support plate from the support-side leg. The legs remain the source of truth.
            BeamPlate.nrow = AngleBeam.nrow;
            BeamPlate.ncol = AngleBeam.ncol;
            BeamPlate.WeldSize = AngleBeam.WeldSize;
            SupportPlate.WeldSize = AngleSupport.WeldSize;

            // Angle length and setbacks
            FillAngleBeam();
            FillAngleSupport();

        }

        /// <summary>
        /// Draws only the angle bodies, with no fasteners.
        /// </summary>
        public override void DrawOnlySection(Id3d d3d)
        {
            DrawAngles(d3d);
        }

        /// <summary>
        /// Draws fasteners on both sides but not the angle bodies.
        /// </summary>
        public override void DrawWithoutSection(Id3d d3d)
        {
            base.DrawWithoutSection(d3d);
            DrawSupportSide(d3d);
            DrawBeamSide(d3d);
        }

        /// <summary>
        /// The angle bodies are always drawn; each fastener side is drawn only when its flag is
        /// set.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            DrawAngles(d3d);
            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }

            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }
        }

        /// <summary>
        /// Bounding box in the connector's frame. Example: BeamSectionD 400, DistTopEdge 56 and
        /// AngleLength 300 give MinY -156 and MaxY 144. MinZ reaches across to the second angle
        /// only when it exists.
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX,
            out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = BeamSectionD / 2 - GetDistTopEdge() - AngleLength;
            MinZ = HorizontalEccentricity - (DoubleConnector ? AngleSupport.b + BeamPlate.tp / 2 : 0);
            MaxX = AngleBeam.b * CosSkew();
            MaxY = BeamSectionD / 2 - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + AngleSupport.b + BeamPlate.tp / 2;
        }

        #endregion

        /// <summary>
        /// The longest angle that fits is the smaller of the beam plate's L and h.
        /// </summary>
        public double GetMaxAngleLength()
        {
            return Math.Min(BeamPlate.L, BeamPlate.h);
        }

        #region Properties
        public double UserLength
        {
            get { return m_userLength; }
            set { m_userLength = value; }
        }

        public bool UseUserLength
        {
            get { return m_useUserLength; }
            set { m_useUserLength = value; }
        }

        public TGenericPlate AngleBeam
        {
            get { return m_angleBeam; }
        }

        public TGenericPlate AngleSupport
        {
            get { return m_angleSupport; }
        }

        /// <summary>
        /// The setter writes the bolt to both the beam plate and the leg, but the getter reads only
        /// the leg.
        /// </summary>
        public ConnectionDesignFramework.Database.Bolt BoltsBeam
        {
            get { return AngleBeam.Bolt; }
            set
            {
                BeamPlate.Bolt = value;
                AngleBeam.Bolt = value;
            }
        }

        /// <summary>
        /// Same pairing as BoltsBeam, on the support side.
        /// </summary>
        public ConnectionDesignFramework.Database.Bolt BoltsSupport
        {
            get { return AngleSupport.Bolt; }
            set
            {
                SupportPlate.Bolt = value;
                AngleSupport.Bolt = value;
            }
        }

        /// <summary>
        /// The setter writes the weld to the leg and the beam plate; the getter reads the leg.
        /// </summary>
        public ConnectionDesignFramework.Database.Weld WeldBeam
        {
            get { return AngleBeam.Weld; }
            set
            {
                AngleBeam.Weld = value;
                BeamPlate.Weld = value;
            }
        }

        public ConnectionDesignFramework.Database.Weld WeldSupport
        {
            get { return AngleSupport.Weld; }
            set
            {
                AngleSupport.Weld = value;
                SupportPlate.Weld = value;
            }
        }

        /// <summary>
        /// Resolves the angle length. A user length wins when UseUserLength is set. Otherwise the
        /// longer of the bolted sides' pattern lengths is used. Example: beam leg 240 and support
        /// leg 270 give 270. When both sides are welded, m_userLength is returned even with the
        /// flag off.
        /// </summary>
        public double AngleLength
        {
            get
            {
                // First trying with User Length
                if (m_useUserLength) return m_userLength;

                // No User Length... it depends on the type of fastening
                double size = 0;
                if (BeamConnectionType == ConnectionTypes.Bolted)
                {
                    size = AngleBeam.Length;
                }
                if (SupportConnectionType == ConnectionTypes.Bolted)
                {
                    size = Math.Max(size, AngleSupport.Length);
                }
                if (BeamConnectionType == ConnectionTypes.Welded &&
                    SupportConnectionType == ConnectionTypes.Welded)
                {
                    size = m_userLength;
                }
                return size;
            }
        }

        /// <summary>
        /// Angle on Support
        /// </summary>
        public double AngleSupportLeV
        {
            get { return AngleSupport.LeV; }
            set { AngleSupport.LeV = value; }
        }

        public double AngleSupportVerticalStagger
        {
            get { return AngleSupport.VerticalStagger; }
            set { AngleSupport.VerticalStagger = value; }
        }

        /// <summary>
        /// If gage is defined, it's horizontal setback
        /// </summary>
        public double AngleSupportGage
        {
            // Applied only by FillSupportPlate for a double connector. Leaving it at zero or below
            // keeps the user's AngleSupportLeH.
            get { return m_gage; }
            set { m_gage = value; }
        }

        /// <summary>
        /// Ignored if gage is defined
        /// </summary>
        public double AngleSupportLeH
        {
            get { return AngleSupport.LeH; }
            set { AngleSupport.LeH = value; }
        }

        public double AngleSupportSpaV
        {
            get { return AngleSupport.SpaV; }
            set
            {
                // Vertical spacing is shared with the support plate; the horizontal spacing below
                // updates the leg only.
                AngleSupport.SpaV = value;
                SupportPlate.SpaV = value;
            }
        }

        public double AngleSupportSpaH
        {
            get { return AngleSupport.SpaH; }
            set { AngleSupport.SpaH = value; }
        }
        /// <summary>
        /// How many bolts on horizontal direction
        /// </summary>
        public int AngleSupportNcol
        {
            get { return AngleSupport.ncol; }
            set { AngleSupport.ncol = value; }
        }

        /// <summary>
        /// How many bolts on vertical direction
        /// </summary>
        public int AngleSupportNrow
        {
            get { return AngleSupport.nrow; }
            set { AngleSupport.nrow = value; }
        }
        /// <summary>
        /// Angle on Beam
        /// </summary>
        public double AngleBeamLeV
        {
            get { return AngleBeam.LeV; }
            set { AngleBeam.LeV = value; }
        }

        public double AngleBeamVerticalStagger
        {
            get { return AngleBeam.VerticalStagger; }
            set { AngleBeam.VerticalStagger = value; }
        }

        public double AngleBeamLeH
        {
            get { return AngleBeam.LeH; }
            set { AngleBeam.LeH = value; }
        }

        public double AngleBeamSpaV
        {
            get { return AngleBeam.SpaV; }
            set
            {
                // Vertical and horizontal spacings on the beam side both update the beam plate as
                // well.
                AngleBeam.SpaV = value;
                BeamPlate.SpaV = value;
            }
        }

        public double AngleBeamSpaH
        {
            get { return AngleBeam.SpaH; }
            set 
            { 
                AngleBeam.SpaH = value;
                BeamPlate.SpaH = value;
            }
        }
 
        /// <summary>
        /// How many bolts on horizontal direction
        /// </summary>
        public int AngleBeamNcol
        {
            get { return AngleBeam.ncol; }
            set { AngleBeam.ncol = value; }
        }

        /// <summary>
        /// How many bolts on vertical direction
        /// </summary>
        public int AngleBeamNrow
        {
            get { return AngleBeam.nrow; }
            set { AngleBeam.nrow = value; }
        }

        public SlotDirection AngleBeamVertSlot
        {
            get { return AngleBeam.VertSlot; }
            set { AngleBeam.VertSlot = value; }
        }

        public HoleTypes AngleBeamHoleType
        {
            get { return AngleBeam.HoleType; }
            set { AngleBeam.HoleType = value; }
        }

        public SlotDirection BeamVertSlot
        {
            get { return BeamPlate.VertSlot; }
            set { BeamPlate.VertSlot = value; }
        }

        public HoleTypes BeamHoleType
        {
            get { return BeamPlate.HoleType; }
            set { BeamPlate.HoleType = value; }
        }

        public SlotDirection AngleSupportVertSlot
        {
            get { return AngleSupport.VertSlot; }
            set { AngleSupport.VertSlot = value; }
        }

        public HoleTypes AngleSupportHoleType
        {
            get { return AngleSupport.HoleType; }
            set { AngleSupport.HoleType = value; }
        }

        public SlotDirection SupportVertSlot
        {
            get { return SupportPlate.VertSlot; }
            set { SupportPlate.VertSlot = value; }
        }

        public HoleTypes SupportHoleType
        {
            get { return SupportPlate.HoleType; }
            set { SupportPlate.HoleType = value; }
        }

        public double Clearance
        {
            get { return m_clearance; }
            set { m_clearance = value; }
        }
        
        /// <summary>
        /// Continua weld size for totally welded connections
        /// </summary>
        public double BeamWeldSize
        {
            get { return AngleBeam.WeldSize; }
            set { AngleBeam.WeldSize = value; }
        }
        /// <summary>
        /// Continua weld size for totally welded connections
        /// </summary>
        public double SupportWeldSize
        {
            get { return AngleSupport.WeldSize; }
            set { AngleSupport.WeldSize = value; }
        }

        public double AngleThickness
        {
            // Reads the support-side leg, which the Section setter gives the same thickness as the
            // beam-side leg.
            get { return AngleSupport.tp; }
        }

        public double SupportBoltsSeparation
        {
            // The same relation as the gage formula in FillSupportPlate, solved for the gage, but
            // with BeamSectionTw in place of the beam plate thickness. Example: b 100, tw 10 and
            // LeH 35 give 2*(100+5-35) = 140.
            get { return 2 * (AngleSupport.b + BeamSectionTw / 2 - AngleSupport.LeH); }
        }

        public FilletArrangeType WeldArrangeType
        {
            get { return m_weldArrangeType; }
            set { m_weldArrangeType = value; }
        }

        public ConnectionDesignFramework.Database.Section Section
        {
            get { return m_section; }
            // Copies the section and its T into both legs. ShortSideOnBeam decides which of a and
            // b becomes each leg's b. Set it before UpdateData, since the fills, plate edge
            // distances and drawing read these leg values.
            set
            {
                m_section = value;
                AngleSupport.Section = value;
                AngleBeam.Section = value;
                AngleSupport.tp = value.T;
                AngleBeam.tp = value.T;
                if (ShortSideOnBeam)
                {
                    AngleBeam.b = value.b;
                    AngleSupport.b = value.a;
                }
                else
                {
                    AngleBeam.b = value.a;
                    AngleSupport.b = value.b;
                }
            }
        }

        public override double Length
        {
            get { return AngleLength; }
        }

        public BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                // Beam supports on the upper/lower right/left positions always report TopFlange.
                // Other positions, including plain UpperBeam and LowerBeam, return the stored
                // value.
                if (m_connectorPosition == ConnectorPosition.UpperRightBeam 
                    ||
                     m_connectorPosition == ConnectorPosition.LowerRightBeam || 
                     m_connectorPosition == ConnectorPosition.UpperLeftBeam ||
                     m_connectorPosition == ConnectorPosition.LowerLeftBeam)
                {
                    return BuiltUpIFlangePosition.TopFlange;
                }
                return m_supportFlangePosition;
            }
            set
            {
                // The stored value is still replaced here, even for positions where the getter
                // ignores it.
                m_supportFlangePosition = value;
            }
        }

        public double GussetThickness { get; set;}

        public ConnectionDesignFramework.Database.Material GussetMaterial { get; set; }
    }
        #endregion
}
