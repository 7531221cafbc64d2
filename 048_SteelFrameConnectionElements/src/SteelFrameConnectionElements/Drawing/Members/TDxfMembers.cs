/*
 * Draws the supporting member of a steel connection as 2D DXF views. TDxfMembers keeps the
 * I-section, member length, setback and flange position, and reads each section dimension from the
 * section again on every access. TDxfSupport pairs that data with an IDxf and a JointType. Each
 * public view method wraps its output in PushMatrix/PopMatrix, switches on the joint type, places
 * the geometry with translations and rotations, and then calls the IDxf primitives. One private
 * helper leaves a rotation in place, so it depends on the caller's push to keep that rotation
 * local.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Shared base for the DXF member drawers; TDxfSupport and the tapered classes read dimensions
    /// through its protected members instead of touching the section directly.
    /// </summary>
    public class TDxfMembers
    {
        private readonly SectionIInfo m_section;
        private readonly double m_length;
        private readonly double m_setback;
        private readonly BuiltUpIFlangePosition m_flangePosition;
        #region Protected gets
        /// <summary>
        /// Each property forwards to a private getter, so it always shows the current values of the
        /// SectionIInfo passed in and never a cached copy.
        /// </summary>
        protected double tfTop { get { return GetTfTop(); } }
        protected double tfBot { get { return GetTfBot(); } }
        protected double tw { get { return GetTw(); } }
        protected double bfTop { get { return GetBfTop(); } }
        protected double bfBot { get { return GetBfBot(); } }
        protected double d { get { return GetD(); } }
        protected double k { get { return GetK(); } }
        protected double kTop { get { return GetKTop(); } }
        protected double kBot { get { return GetKBot(); } }
        /// <summary>
        /// Goes through the virtual getter, so a subclass override changes which flange position
        /// every caller sees.
        /// </summary>
        protected BuiltUpIFlangePosition BuiltupIFlangePosition { get { return GetBuiltupIFlangePosition(); } }
        protected double Setback { get { return m_setback; } }
        #endregion
        #region privates gets
        private double GetBfBot() { return m_section.bfBot; }
        private double GetBfTop() { return m_section.bfTop; }
        private double GetD() { return m_section.d; }
        private double GetTfBot() { return m_section.tfBot; }
        private double GetTfTop() { return m_section.tfTop; }
        private double GetTw() { return m_section.tw; }
        private double GetK() { return m_section.k; }
        private double GetKTop() { return m_section.kTop; }
        private double GetKBot() { return m_section.kBot; }
        /// <summary>
        /// Break-mark size for broken-member symbols: 5% of the smallest of bfTop, bfBot and d. For
        /// bfTop 200, bfBot 150 and d 400 the minimum is 150, giving 7.5.
        /// </summary>
        protected double GetBrokenX()
        {
            return (Math.Min(Math.Min(bfTop, bfBot), d) * 0.05);
        }
        /// <summary>
        /// Same minimum as GetBrokenX, scaled by 20%. The example 150 gives 30, so the Y size is
        /// always four times the X size.
        /// </summary>
        protected double GetBrokenY()
        {
            return (Math.Min(Math.Min(bfTop, bfBot), d) * 0.2);
        }
        protected double GetSetback() { return m_setback; }
        #endregion
        #region Protected virtual gets
        /// <summary>
        /// Returns the constructor's flange position by default; the tapered subclasses override it
        /// to read the position from their tapered data.
        /// </summary>
        protected virtual BuiltUpIFlangePosition GetBuiltupIFlangePosition()
        {
            return m_flangePosition;
        }
        #endregion
        public TDxfMembers(SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition)
        {
            m_section = Section;
            m_length = Length;
            m_setback = Setback;
            m_flangePosition = FlangePosition;
        }
        public double MemberLength
        {
            get { return m_length; }
        }
    }
    /// <summary>
    /// Draws the support (column or girder) for one joint type in top, lateral and front views,
    /// using the inherited dimensions.
    /// </summary>
    public class TDxfSupport : TDxfMembers
    {
        private readonly IDxf m_dxf;
        private readonly JointType m_positionType;
        #region Privates Draws
        /// <summary>
        /// With IsColumnEnd false it rotates 180 without its own push, so the rotation stays active
        /// until the caller's PopMatrix; both callers push first.
        /// </summary>
        private void DrawGeneralFlange(bool IsColumnEnd)
        {
            if (IsColumnEnd == false)
            {
                m_dxf.Rotate(180);
                m_dxf.dxfMemberSupportFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
            }
            else
            {
                // The column-end branch turns the member by -90 and shifts it back half its
                // length, which centres it on the origin along its axis.
                m_dxf.PushMatrix();
                m_dxf.Rotate(-90);
                m_dxf.Translate(-MemberLength / 2, 0);
                // Passes tfBot before tfTop, the reverse of the support-flange call above.
                m_dxf.dxfMemberBeamFlange(MemberLength, d, tfBot, tfTop, GetBrokenX(), GetBrokenY(), false);
                m_dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Unlike DrawGeneralFlange, both branches here sit inside their own push/pop. The flange
        /// width passed is always bfTop.
        /// </summary>
        private void DrawGeneralWeb(bool IsColumnEnd)
        {
            m_dxf.PushMatrix();
            if (IsColumnEnd == false)
            {
                m_dxf.dxfMemberSupportWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
            }
            else
            {
                m_dxf.Rotate(-90);
                m_dxf.Translate(-MemberLength / 2, 0);
                m_dxf.dxfMemberBeamWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// no confundir con funcion DrawSectionTop_BCF
        /// </summary>
        private void DrawTopViewSupportBCF(bool SymmetricalFlanges)
        {
            // The caller positions the view before calling: BeamToColumnFlange shifts it by -d/2
            // first, while ColumnSplice calls it with no shift.
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);//rotacion doble debido a que las demas teniendo en cuenta brokenplate.
            if (SymmetricalFlanges)
            {
                m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
            }
            else
            {
                m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
            }
            m_dxf.PopMatrix();
        }
        #endregion
        #region Constructor/es
        public TDxfSupport(IDxf Dxf, SectionIInfo SectionI, double Length, double Setback, JointType PositionType, BuiltUpIFlangePosition FlangePosition)
            :base(SectionI, Length, Setback, FlangePosition)
        {
            m_dxf = Dxf;
            m_positionType = PositionType;
        }
        /// <summary>
        /// Convenience overload that sets the setback to 0.0. Setback only moves the ColumnSplice
        /// lateral and front views.
        /// </summary>
        public TDxfSupport(IDxf Dxf, SectionIInfo SectionI, double Length, JointType PositionType, BuiltUpIFlangePosition FlangePosition)
            :this(Dxf, SectionI, Length, 0.0, PositionType, FlangePosition)
        {}
        #endregion
        #region Public Draws
        /// <summary>
        /// A JointType not listed in the switch draws nothing, but the matrix is still pushed and
        /// popped.
        /// </summary>
        public void DrawTopView(bool SymmetricalFlanges)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    m_dxf.Translate(-d / 2.0, 0.0);
                    DrawTopViewSupportBCF(SymmetricalFlanges);
                    break;
                case JointType.BeamToColumnWeb:
                    // Web-connected beams shift by half the web thickness instead of half the
                    // depth. For tw = 10 the offset is -5.
                    m_dxf.Translate(-tw / 2.0, 0.0);
                    if (SymmetricalFlanges)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        // A built-up section with its top flange as the reference is turned -180
                        // so that flange faces the other way before drawing.
                        if (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange)
                        {
                            m_dxf.Rotate(-180);
                        }
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    }
                    break;
                case JointType.BeamToGirder:
                    m_dxf.Translate(-tw / 2, 0.0);
                    // Girder top view shows the web strip; its width is bfTop when the flange
                    // position is TopFlange, otherwise bfBot.
                    m_dxf.dxfMemberSupportWeb(MemberLength, (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange ? bfTop : bfBot), tw, GetBrokenX(), GetBrokenY(), true);
                    break;
                case JointType.ColumnSplice:
                    DrawTopViewSupportBCF(SymmetricalFlanges);
                    break;
                case JointType.ColumnToBase:
                    if (SymmetricalFlanges)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    }
                    break;
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Uses the same per-joint offsets as DrawTopView (-d/2 for flange joints, -tw/2 for web
        /// and girder joints) so the views line up.
        /// </summary>
        public void DrawLateralView(bool IsColumnEnd, bool SymmetricalFlanges)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    m_dxf.Translate(-d / 2, 0.0);
                    DrawGeneralFlange(IsColumnEnd);
                    break;
                case JointType.BeamToColumnWeb:
                    m_dxf.Translate(-tw / 2, 0.0);
                    DrawGeneralWeb(IsColumnEnd);
                    break;
                case JointType.BeamToGirder:
                    m_dxf.Translate(-tw / 2, 0.0);
                    if (SymmetricalFlanges)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    }
                    break;
                case JointType.ColumnSplice:
                    // The setback moves the member along y before the 90° rotation, so it applies
                    // in the unrotated drawing frame.
                    m_dxf.Translate(0.0, GetSetback());
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberBeamFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false); 
                    break;
                case JointType.ColumnToBase:
                    m_dxf.Rotate(90);
                    // Picks the opposite flange from the girder top view: bfBot when the position
                    // is TopFlange, otherwise bfTop.
                    m_dxf.dxfMemberBeamWeb(MemberLength, (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange ? bfBot : bfTop), tw, GetBrokenX(), GetBrokenY(), true);
                    break;
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Front view swaps the flange and web helpers relative to the lateral view for the two
        /// beam-to-column joints.
        /// </summary>
        public void DrawFrontView(bool IsColumnEnd)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    DrawGeneralWeb(IsColumnEnd);
                    break;
                case JointType.BeamToColumnWeb:
                    DrawGeneralFlange(IsColumnEnd);
                    break;
                case JointType.BeamToGirder:
                    m_dxf.Rotate(-90);
                    m_dxf.dxfMemberSupportFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
                    break;
                case JointType.ColumnSplice:
                    m_dxf.Translate(0.0, GetSetback());
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberBeamWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
                    break;
                case JointType.ColumnToBase:
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberBeamFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
                    break;
            }
            m_dxf.PopMatrix();
        }
        #endregion
    }
}
