/*
 * Draws one I-shaped beam through Id3d, choosing among several DrawSectionI overloads, DrawRBSBeam
 * or the flange-extension call according to the cope, dog-bone, slant, bevel and opposite flags.
 * The constructors capture the drawing data and turn the optional TDogBone and TCoped inputs into
 * RDrawingDogBone and RDrawingCoped values, which Draw reads later. AddCopeData can replace the
 * cope afterwards. Each Draw call wraps its transforms in PushMatrix/PopMatrix, applying an
 * optional setback translation and then a Y rotation before the section is drawn. A UserLength of
 * 0 means the stored beam length is used.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBeam3DDrawingShapeI
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingBeamData m_data;
        /// <summary>
        /// Set by the constructors or by AddCopeData; Draw reads Enabled and the dc1, ct, dc2 and
        /// cb values from it.
        /// </summary>
        private RDrawingCoped m_coped;
        private RDrawingDogBone m_dogBone;

        /// <summary>
        /// An enabled dog bone keeps its three RBS dimensions; a disabled one becomes
        /// RDrawingDogBone(false), which Draw treats as having no reduced section.
        /// </summary>
        private void CreateDogBoneData(TDogBone DogBone)
        {
            if (DogBone.Enabled == true)
                m_dogBone = new RDrawingDogBone(DogBone.RBSa, DogBone.RBSb, DogBone.RBSc);
            else
                m_dogBone = new RDrawingDogBone(false);
        }

        private void CreateCopedData(TCoped Coped)
        {
            m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);
        }

        private SectionIInfo GetSection()
        {
            return m_data.Section;
        }

        private double GetLength()
        {
            return m_data.Length;
        }

        /// <summary>
        /// Compares against the MathEx.ZERO tolerance rather than exact zero, so tiny
        /// floating-point residues in skew or slope do not count as slanted.
        /// </summary>
        private bool IsSlanted()
        {
            if ((Math.Abs(m_data.SkewAngle) > MathEx.ZERO) || (Math.Abs(m_data.SlopeAngle) > MathEx.ZERO))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Used only when ExtendFlanges is set. A dog bone takes precedence and goes to DrawRBSBeam
        /// together with the cope values. Otherwise the bevel flag stored in m_data, not Draw's
        /// IsBeveled argument, chooses between the beveled DrawSectionI and the flange-extension
        /// call.
        /// </summary>
        private void Draw_DrawSectionIWithExtendedFlange(double UserLength)
        {
            SectionIInfo section = GetSection();

            if (m_dogBone.Enabled == true)
            {
                m_d3d.DrawRBSBeam(section.d, section.bfTop, section.bfBot,
                    section.tw, section.tfTop, section.tfBot,
                    section.kTop, section.kBot,
                    UserLength != 0 ? UserLength : GetLength(), 
                    m_data.SkewAngle, 
                    m_data.SlopeAngle, 
                    m_coped.dc1, m_coped.ct, m_coped.dc2, m_coped.cb,
                    m_dogBone.RBSa,
                    m_dogBone.RBSb,
                    m_dogBone.RBSc);
            }
            else
            {
                if (m_data.IsBeveled == true)
                {
                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot,
                        section.tw, section.tfTop, section.tfBot,
                        section.kTop, section.kBot,
                        UserLength != 0 ? UserLength : GetLength(),  
                        m_data.SkewAngle,
                        m_data.SlopeAngle,
                        m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc);
                }
                else
                {
                    // The flange-extension call takes a dimensions object that includes k1, plus
                    // only the top cope depth and length; the bottom cope values are not passed.
                    RSectionIDimensions dims = new RSectionIDimensions(section.d, 
                        section.tw, section.k1, 
                        section.bfTop, section.tfTop, section.kTop, 
                        section.bfBot,section.tfBot,section.kBot);
                    m_d3d.SectionIWithFlangeExtension(dims,
                       m_coped.dc1, m_coped.ct,
                       UserLength != 0 ? UserLength : GetLength(), 
                       m_data.SkewAngle, 
                       m_data.SlopeAngle);
                }
            }
        }

        public TBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped)
        {
            m_d3d = d3d;
            m_data = Data;

            if ((DogBone != null) && (DogBone.HasDogBone() == true))
                CreateDogBoneData(DogBone);

            if (Coped != null)
                CreateCopedData(Coped);
        }

        /// <summary>
        /// Chains to the full constructor with no dog bone and no cope, then sets an all-zero cope
        /// and a disabled dog bone so Draw finds both fields set.
        /// </summary>
        public TBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data)
            : this(d3d, Data, null, null)
        {
            m_coped = new RDrawingCoped(0, 0, 0, 0);
            m_dogBone = new RDrawingDogBone(false);
        }

        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled, double UserLength)
        {
            SectionIInfo section = GetSection();

            m_d3d.PushMatrix();
            // The setback is applied before the rotation, so it moves the beam along the unrotated
            // X axis.
            if (UseProvidedSetback)
                m_d3d.Translate(m_data.Setback, 0, 0);
            m_d3d.RotateAboutY(RotationAngle);

            if (m_data.ExtendFlanges == true)
            {
                Draw_DrawSectionIWithExtendedFlange(UserLength);
            }
            else
            {
                // Example: UserLength 0 with a stored length of 240 draws 240, while UserLength
                // 180 draws 180.
                double length = UserLength != 0 ? UserLength : GetLength();
                // The simplest overload is used only for a straight, uncoped beam without a dog
                // bone that is not drawn opposite.
                if ((!IsOpposite) && (m_coped.Enabled == false) && (m_dogBone.Enabled == false) && (IsSlanted() == false))
                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw,
                                        section.tfTop, section.tfBot, section.kTop, section.kBot, length);
                else if ((!IsOpposite) && (m_coped.Enabled == false))
                {
                    if (IsBeveled == true)
                    {
                        m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw,
                                        section.tfTop, section.tfBot, section.kTop, section.kBot,
                                         length, m_data.SkewAngle, m_data.SlopeAngle,
                                     m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc);

                    }
                    else
                    {
                        // Passes zero for every cope and RBS value, together with the IsOpposite
                        // flag.
                        m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw,
                                     section.tfTop, section.tfBot, section.kTop, section.kBot,
                                     length, m_data.SkewAngle, m_data.SlopeAngle,
                                     0, 0, 0, 0, 0, 0, 0, //Dc1,Ct,Dc2,Cb,Rbsa,Rbsb,Rbsc
                                     IsOpposite);
                    }
                }
                else

                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw,
                                        section.tfTop, section.tfBot, section.kTop, section.kBot
                                         , length, m_data.SkewAngle, m_data.SlopeAngle,
                                         m_coped.dc1, m_coped.ct, m_coped.dc2, m_coped.cb, m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc,
                                          IsOpposite);
            }
            // Restores the matrix pushed on entry, so the setback and rotation do not carry into
            // later drawing.
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Overrides any cope set by the constructor; the new values take effect on the next Draw.
        /// </summary>
        public void AddCopeData(RCopedData copeData)
        {
            m_coped = new RDrawingCoped(copeData.TopCopeDepth, copeData.TopCopeLength, copeData.BottomCopeDepth, copeData.BottomCopeLength);
        }

        /// <summary>
        /// The shorter overloads default IsOpposite to false and UserLength to 0, which selects the
        /// stored length.
        /// </summary>
        public void Draw(double RotationAngle, bool IsBeveled)
        {
            Draw(RotationAngle, false, IsBeveled);
        }

        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled)
        {
            Draw(RotationAngle, IsOpposite, IsBeveled, 0);
        }

        /// <summary>
        /// False by default, so m_data.Setback is ignored unless a caller sets this before calling
        /// Draw.
        /// </summary>
        public bool UseProvidedSetback { get; set; }
    }
}
