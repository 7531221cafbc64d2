/*
 * Describes and draws clip-angle connections in 3D, for one angle or a pair, with their bolts and
 * welds. Two value structs carry the bolt layout and weld data for the beam leg and the support
 * leg, and ClipAngleConnectorDraw3D combines them with member and angle data given at
 * construction. DrawSupportPointView sets a base frame from the angle's position on the beam and
 * the horizontal eccentricity, then calls DrawAngle, DrawBolts and DrawWelds. Each of these saves
 * and restores the matrix, so all three start from that frame. The gap between paired angles comes
 * from AngleClearance, which is the beam's tw unless OverrideDoubleAngleSeparation was called
 * first.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    #region ClipAngle

    /// <summary>
    /// Bolt layout for each angle leg: row and column counts, bolt diameter, and longitudinal and
    /// transverse spacing, given once for the beam leg and once for the support leg.
    /// </summary>
    internal struct ClipAngleBoltDrawingInfo
    {
        private readonly int m_angleBeamNRows;
        private readonly int m_angleSupportNRows;
        private readonly int m_angleBeamNCols;
        private readonly int m_angleSupportNCols;
        private readonly double m_angleBeamBoltDiameter;
        private readonly double m_angleSupportBoltDiameter;
        private readonly double m_angleBeamLongitudinalSpacing;
        private readonly double m_angleSupportLongitudinalSpacing;
        private readonly double m_angleBeamTransverseSpacing;
        private readonly double m_angleSupportTransverseSpacing;


        public ClipAngleBoltDrawingInfo(int angleBeamNRows, int angleSupportNRows, int angleBeamNCols,
            int angleSupportNCols, double angleBeamBoltDiameter, double angleSupportBoltDiameter,
            double angleBeamLongitudinalSpacing, double angleSupportLongitudinalSpacing,
            double angleBeamTransverseSpacing, double angleSupportTransverseSpacing)
        {
            m_angleBeamNRows = angleBeamNRows;
            m_angleSupportNRows = angleSupportNRows;
            m_angleBeamNCols = angleBeamNCols;
            m_angleSupportNCols = angleSupportNCols;
            m_angleBeamBoltDiameter = angleBeamBoltDiameter;
            m_angleSupportBoltDiameter = angleSupportBoltDiameter;
            m_angleBeamLongitudinalSpacing = angleBeamLongitudinalSpacing;
            m_angleSupportLongitudinalSpacing = angleSupportLongitudinalSpacing;
            m_angleBeamTransverseSpacing = angleBeamTransverseSpacing;
            m_angleSupportTransverseSpacing = angleSupportTransverseSpacing;
        }


        public int AngleBeamNRows
        {
            get { return m_angleBeamNRows; }
        }

        public int AngleSupportNRows
        {
            get { return m_angleSupportNRows; }
        }

        public int AngleBeamNCols
        {
            get { return m_angleBeamNCols; }
        }

        public int AngleSupportNCols
        {
            get { return m_angleSupportNCols; }
        }

        public double AngleBeamBoltDiameter
        {
            get { return m_angleBeamBoltDiameter; }
        }

        public double AngleSupportBoltDiameter
        {
            get { return m_angleSupportBoltDiameter; }
        }

        public double AngleBeamLongitudinalSpacing
        {
            get { return m_angleBeamLongitudinalSpacing; }
        }

        public double AngleSupportLongitudinalSpacing
        {
            get { return m_angleSupportLongitudinalSpacing; }
        }

        public double AngleBeamTransverseSpacing
        {
            get { return m_angleBeamTransverseSpacing; }
        }

        public double AngleSupportTransverseSpacing
        {
            get { return m_angleSupportTransverseSpacing; }
        }

    }

    /// <summary>
    /// Weld object and size for the beam leg and the support leg, stored exactly as passed.
    /// </summary>
    internal struct ClipAngleWeldDrawingInfo
    {
        private readonly Weld m_angleBeamWeld;
        private readonly Weld m_angleSupportWeld;
        private readonly double m_angleBeamWeldSize;
        private readonly double m_angleSupportWeldSize;


        public ClipAngleWeldDrawingInfo(Weld angleBeamWeld, Weld angleSupportWeld,
            double angleBeamWeldSize, double angleSupportWeldSize)
        {
            m_angleBeamWeld = angleBeamWeld;
            m_angleSupportWeld = angleSupportWeld;
            m_angleBeamWeldSize = angleBeamWeldSize;
            m_angleSupportWeldSize = angleSupportWeldSize;
        }


        public Weld AngleBeamWeld
        {
            get { return m_angleBeamWeld; }
        }

        public Weld AngleSupportWeld
        {
            get { return m_angleSupportWeld; }
        }

        public double AngleBeamWeldSize
        {
            get { return m_angleBeamWeldSize; }
        }

        public double AngleSupportWeldSize
        {
            get { return m_angleSupportWeldSize; }
        }

    }

    /// <summary>
    /// The four info structs are read-only, and the separation override is the only state that can
    /// change, so an instance draws the same way each time unless OverrideDoubleAngleSeparation is
    /// called between draws.
    /// </summary>
    internal class ClipAngleConnectorDraw3D
    {

        private readonly ClipAngleMembersDrawingInfo m_membersInfo;
        private readonly ClipAngleDrawingInfo m_angleInfo;
        private readonly ClipAngleBoltDrawingInfo m_boltInfo;
        private readonly ClipAngleWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// When true, AngleClearance returns m_clearance instead of the beam's tw. It starts false
        /// and nothing sets it back.
        /// </summary>
        private bool m_overrideSeparation ;
        private double m_clearance;

        /// <summary>
        /// Leg lengths come from Width and Height, chosen by ShortSideOnBeam. With Width 3.5 and
        /// Height 5, true puts 3.5 on the beam and 5 on the support, and false swaps them.
        /// </summary>
        private double GetAngleSizeOnSupport()
        {
            if (m_angleInfo.ShortSideOnBeam) return m_angleInfo.Height;
            return m_angleInfo.Width;
        }


        /// <summary>
        /// Counterpart of GetAngleSizeOnSupport: it always returns the dimension that one does not.
        /// </summary>
        private double GetAngleSizeOnBeam()
        {
            if (m_angleInfo.ShortSideOnBeam) return m_angleInfo.Width;
            return m_angleInfo.Height;
        }


        /// <summary>
        /// Finds the first beam bolt. x steps back from the leg end by AngleBeamLeH and by every
        /// column gap, so columns stepping by the spacing end AngleBeamLeH short of the leg end. y
        /// is AngleBeamLeV below the top of an angle centred on y = 0, and z is half the clearance
        /// plus the thickness. Example: leg 6, LeH 1.5 and 2 columns at 3 give x = 6 - 1.5 - 3 =
        /// 1.5.
        /// </summary>
        private xyz GetAngleBeamBoltInsertionPoint(bool angleShortSideOnBeam)
        {
            double x = GetAngleSizeOnBeam() - m_angleInfo.AngleBeamLeH -
                       ((m_boltInfo.AngleBeamNCols - 1)*m_boltInfo.AngleBeamTransverseSpacing);
            double y = m_angleInfo.Length/2 - m_angleInfo.AngleBeamLeV;
            double z = AngleClearance()/2 + m_angleInfo.Thickness;
            return new xyz(x, y, z);
        }


        /// <summary>
        /// Mirrored by rightBolts, x works out to ±(leg - AngleSupportLeH - (cols - 1)·spacing +
        /// clearance/2), with + on the right and - on the left. Example: leg 4, LeH 1.25, one
        /// column and clearance 0.5 give x = ±3.0. z is the thickness only, with no clearance term.
        /// </summary>
        private xyz GetAngleSupportBoltInsertionPoint(bool rightBolts, bool angleShortSideOnBeam)
        {
            double x = ((GetAngleSizeOnSupport() - m_angleInfo.AngleSupportLeH)*(rightBolts ? 1 : -1)) -
                       ((m_boltInfo.AngleSupportNCols - 1)*((rightBolts ? 1 : -1)*
                                                            m_boltInfo.AngleSupportTransverseSpacing)) +
                       (AngleClearance()/2*(rightBolts ? 1 : -1));
            double y = m_angleInfo.Length/2 - m_angleInfo.AngleSupportLeV;
            double z = m_angleInfo.Thickness;
            return new xyz(x, y, z);
        }
 
        
        /// <summary>
        /// Draws a rectangle of weld points, horizontalFillet wide and verticalFillet tall from the
        /// local origin, as a TopLateralBottom group at the given rotation. It adds no transform of
        /// its own, so the caller's frame decides where the weld goes.
        /// </summary>
        private void DrawBeamWeldGroups(Id3d d3d, double horizontalFillet, double verticalFillet, double weldSize, Rotation angle)
        {
                      
            d3d.PushMatrix();
      
            xyz[] weldPoints =  new [] { new xyz(0, 0, 0), 
                                            new xyz(horizontalFillet, 0, 0), 
                                            new xyz(horizontalFillet, 
                                            verticalFillet, 0), new xyz(0, verticalFillet, 0) };

            RWeldGroups weldGroup =
                new RWeldGroups(weldPoints,
                                new xyz(0, 0, 0), weldSize, FilletArrangeType.TopLateralBottom);
            
            d3d.DrawWeldGroups(weldGroup, angle);

            
            d3d.PopMatrix();
        }


        /// <summary>
        /// Builds both outlines, each running verticalFillet up one edge from the origin, then
        /// draws the top one for paired angles and the bottom one otherwise. DrawSupportWelds
        /// passes the support leg as bottomFillet, the length as verticalFillet and twice the weld
        /// size as topFillet, so a 0.25 weld gets a 0.5 top return.
        /// </summary>
        private void DrawSupportWeldGroups(Id3d d3d, double bottomFillet, double verticalFillet, double topFillet, double weldSize, Rotation angle)
        {
            d3d.PushMatrix();


            // Top lateral weld is used for double angles. For top_angle - beam connections two 
            // BOTTOM lateral welds are used. 
            xyz[] supportWeldPoints = new [] { new xyz(0, 0, 0), 
                                                    new xyz(0, verticalFillet, 0), 
                                                    new xyz(topFillet, verticalFillet, 0) };
            RWeldGroups supportWeldGroupTop =
                new RWeldGroups(supportWeldPoints,
                                new xyz(0, 0, 0), weldSize, FilletArrangeType.TopLateral);

            xyz[] supportWeldBottomPoints = { new xyz(0,0,0), 
                                                    new xyz(bottomFillet, 0, 0), 
                                                    new xyz(bottomFillet, verticalFillet, 0) };
            RWeldGroups supportWeldGroupBottom =
                new RWeldGroups(supportWeldBottomPoints,
                                new xyz(0, 0, 0), weldSize, FilletArrangeType.BottomLateral);


            if (m_membersInfo.DoubleConnector)
                d3d.DrawWeldGroups(supportWeldGroupTop, angle);
            else d3d.DrawWeldGroups(supportWeldGroupBottom, angle);

            d3d.PopMatrix();
        }


        /// <summary>
        /// Turns into the support-face frame and shifts by minus the angle length in y before
        /// drawing.
        /// </summary>
        private void DrawSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutZ(90);
            d3d.RotateAboutY(90);
            d3d.Translate(0, -m_angleInfo.Length, 0);

            // The second weld of a pair is reached by moving two support legs plus the clearance,
            // then flipping 180° about Y so it mirrors the first; legs of 4 and a clearance of 0.5
            // give a shift of 8.5. A single angle is flipped and then moved back by one leg
            // instead.
            if (m_membersInfo.DoubleConnector)
            {
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle90);
                d3d.Translate(GetAngleSizeOnSupport() * 2 + AngleClearance(), 0, 0);
                d3d.RotateAboutY(180);
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle180);
            }
            else
            {
                d3d.RotateAboutY(180);
                d3d.Translate(-GetAngleSizeOnSupport(), 0, 0);
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle270);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Every bolt point, weld offset and angle placement here reads this value, so changing it
        /// moves all of them together.
        /// </summary>
        private double AngleClearance()
        {
            if (m_overrideSeparation) return m_clearance;
            return m_membersInfo.SectionBeam.tw ;

        }

        /// <summary>
        /// Moves by minus the support leg in z, offsets by the setback along x and slants the frame
        /// by the skew before drawing. The horizontal weld run is the beam leg minus the setback,
        /// for example 4 - 0.5 = 3.5. For paired angles, the second run is drawn after moving by
        /// minus the clearance in z.
        /// </summary>
        private void DrawBeamWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0,0,-GetAngleSizeOnSupport());
            d3d.RotateAboutZ(90);

            d3d.Translate(m_membersInfo.Setback, -m_angleInfo.Length, 0);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);

            DrawBeamWeldGroups(d3d, GetAngleSizeOnBeam() - m_membersInfo.Setback, 
                                        m_angleInfo.Length, 
                                        m_weldInfo.AngleBeamWeldSize,
                                        Rotation.Angle0);
            if(m_membersInfo.DoubleConnector)
            {
                d3d.Translate(0, 0, -AngleClearance());
                DrawBeamWeldGroups(d3d, GetAngleSizeOnBeam() - m_membersInfo.Setback, 
                                        m_angleInfo.Length, 
                                        m_weldInfo.AngleBeamWeldSize,
                                        Rotation.Angle270);
            }
                
            d3d.PopMatrix();
        }

        /// <summary>
        /// Places the first angle half the separation off centre and draws it slanted by the skew.
        /// The second angle is reached by moving back a full separation and flipping 180° about Y,
        /// and is drawn with the negated skew. Clearance 0.5 at skew 30° gives a separation of
        /// about 0.577. The skew must stay short of ±90°, where the cosine reaches zero.
        /// </summary>
        private void DrawAngle(Id3d d3d)
        {
            d3d.PushMatrix();

            // For slanted angles, account for member slant so the gap between angles is constant.
            var separation = AngleClearance()/Math.Cos(MathEx.DegToRad(m_membersInfo.SkewAngle));
            d3d.Translate(0, 0, 0.5*separation);
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(-90);

            // Same leg choice as GetAngleSizeOnBeam and GetAngleSizeOnSupport: width is the beam
            // leg and height is the support leg.
            var width = m_angleInfo.ShortSideOnBeam ? m_angleInfo.Width : m_angleInfo.Height;
            var height = m_angleInfo.ShortSideOnBeam ? m_angleInfo.Height : m_angleInfo.Width;
            d3d.DrawSlantedAngle(width, height, m_angleInfo.Thickness, m_angleInfo.K, 
                m_angleInfo.Length, m_membersInfo.SkewAngle);
            if( m_membersInfo.DoubleConnector )
            {
                d3d.Translate(-separation, 0, 0);
                d3d.RotateAboutY(-180);
                d3d.DrawSlantedAngle(width, height, m_angleInfo.Thickness, m_angleInfo.K, 
                    m_angleInfo.Length, -m_membersInfo.SkewAngle);
            }    

           

            d3d.PopMatrix();
        }
                
        /// <summary>
        /// Beam and support bolts are drawn in separately saved frames, so the beam-side skew never
        /// turns the support bolts.
        /// </summary>
        private void DrawBolts(Id3d d3d)
        {
            d3d.PushMatrix();
           
            // Beam bolts are drawn only when the beam leg is bolted. A left splice beam first
            // flips the frame about X, then the skew slants it. Grip is the angle thickness,
            // doubled for a pair, plus the connected member's thickness: 2 × 0.375 + 0.3 = 1.05.
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                if (m_membersInfo.BeamSpliceLeftBeamBolts) d3d.RotateAboutX(180);
               
                    d3d.RotateAboutY(m_membersInfo.SkewAngle);
                    d3d.DrawBoltsGroups(
                        new RBoltsGroup(
                            GetAngleBeamBoltInsertionPoint(m_angleInfo.ShortSideOnBeam),
                            m_boltInfo.AngleBeamNCols, m_boltInfo.AngleBeamNRows,
                            m_boltInfo.AngleBeamBoltDiameter, m_boltInfo.AngleBeamTransverseSpacing,
                            -m_boltInfo.AngleBeamLongitudinalSpacing,
                            (m_membersInfo.DoubleConnector ? m_angleInfo.Thickness * 2 : m_angleInfo.Thickness) +
                                                                                        m_membersInfo.
                                                                                            AngleBeamConnectedMemberThickness));
            }

                d3d.PopMatrix();

                // Support bolts use a frame turned 90° about Y. The right-hand group, with
                // positive transverse spacing, is added only for paired angles.
                d3d.PushMatrix();
                d3d.RotateAboutY(90);

                if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                {
                    if (m_membersInfo.DoubleConnector)
                    {
                        d3d.DrawBoltsGroups(
                            new RBoltsGroup(
                                GetAngleSupportBoltInsertionPoint(true, m_angleInfo.ShortSideOnBeam),
                                m_boltInfo.AngleSupportNCols, m_boltInfo.AngleSupportNRows,
                                m_boltInfo.AngleSupportBoltDiameter, m_boltInfo.AngleSupportTransverseSpacing,
                                -m_boltInfo.AngleSupportLongitudinalSpacing,
                                m_angleInfo.Thickness + m_membersInfo.AngleSupportConnectedMemberThickness
                                                       ));
                    }
                }
                // The left-hand group, with negated transverse spacing, is drawn for every bolted
                // support, so a single angle gets only this group. Grip is one angle thickness
                // plus the support member's thickness.
                if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
                {
                    d3d.DrawBoltsGroups(
                        new RBoltsGroup(
                            GetAngleSupportBoltInsertionPoint(false, m_angleInfo.ShortSideOnBeam),
                            m_boltInfo.AngleSupportNCols, m_boltInfo.AngleSupportNRows,
                            m_boltInfo.AngleSupportBoltDiameter, (-m_boltInfo.AngleSupportTransverseSpacing),
                            (-m_boltInfo.AngleSupportLongitudinalSpacing),
                            (m_angleInfo.Thickness + m_membersInfo.AngleSupportConnectedMemberThickness)));

            }
                d3d.PopMatrix();
            
        }

        /// <summary>
        /// Sets one shared frame, turned -90° about Z and moved by minus half the length and by
        /// half the clearance plus the support leg, then draws only the legs marked Welded. Both
        /// helpers restore the matrix, so each starts from this frame.
        /// </summary>
        private void DrawWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutZ(-90);
            d3d.Translate(-m_angleInfo.Length/2, 0, AngleClearance()/2 + GetAngleSizeOnSupport());

            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
            {
                DrawSupportWelds(d3d);
            }

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawBeamWelds(d3d);
            }

            d3d.PopMatrix();
        }


        /// <summary>
        /// Stores the four info structs. The override starts off, so the clearance is the beam's
        /// tw.
        /// </summary>
        public ClipAngleConnectorDraw3D(ClipAngleMembersDrawingInfo membersInfo, ClipAngleDrawingInfo angleInfo,
            ClipAngleBoltDrawingInfo boltInfo, ClipAngleWeldDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_angleInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }


        /// <summary>
        /// Draws the origin marker, moves by AnglePositionOnBeam along Y and by the horizontal
        /// eccentricity along Z, then draws the angle, bolts and welds. The finally block restores
        /// the caller's matrix even if drawing throws.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.DrawOrigin();
                d3d.Translate(0, m_angleInfo.AnglePositionOnBeam, m_membersInfo.HorizontalEccentricity);
                DrawAngle(d3d);
                DrawBolts(d3d);
                DrawWelds(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
            
        }

        /// <summary>
        /// Sets the pair gap to clearance for every later draw by this instance. Call it before
        /// DrawSupportPointView; nothing turns it off again.
        /// </summary>
        public void OverrideDoubleAngleSeparation(double clearance)
        {
            m_overrideSeparation = true;
            m_clearance = clearance;
        }
    }
    #endregion

}
