/*
 * Draws a joint in 3D where a prismatic channel beam frames into a support. The support is drawn
 * in the current frame. The beam is then drawn inside a pushed matrix, after shifts for its
 * eccentricities and setback. The constructor builds both member drawers from the joint data and
 * the shared Id3d, so Draw can be called more than once.
 */
using MathExtensions;



using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class PrismaticSupportPrismaticChannelBeamJointDraw3D
    {
        #region Members

        private readonly Id3d m_d3d;

        private readonly Beam3DDrawingShapeChannel m_beamDrawing;

        private readonly TSupport3DDrawing m_supportDrawing;

        private readonly SupportChannelBeamMembersDataToDraw m_jointData;

        private readonly double m_beamSetback;

        #endregion

        #region Constructors

        public PrismaticSupportPrismaticChannelBeamJointDraw3D(Id3d d3d, SupportChannelBeamMembersDataToDraw jointMembersData)
        {

            m_d3d = d3d;
            m_jointData = jointMembersData;

            m_beamDrawing = new Beam3DDrawingShapeChannel(d3d, m_jointData.Beam, m_jointData.BeamCoped);
            m_beamSetback = jointMembersData.BeamSetback;

            m_supportDrawing = new TSupport3DDrawing(d3d, m_jointData.Support, m_jointData.JointType);

        }

        #endregion

        #region Public members

        public void Draw(bool flipMemberHorizontally)
        {
            m_supportDrawing.Draw();

            m_d3d.PushMatrix();

            // Translation to beam c/g eccentricity
            m_d3d.Translate(m_jointData.Beam.LateralEccentricity, m_jointData.Beam.VerticalEccentricity, m_jointData.Beam.HorizontalEccentricity); // allways

            // The setback shift runs along X after the eccentricity shift, so it is measured in
            // the beam's eccentric frame. The PopMatrix that follows keeps both shifts from
            // reaching anything drawn later.
            m_d3d.Translate(m_beamSetback, 0.0, 0.0);
            m_beamDrawing.Draw(0, m_jointData.Beam.IsBeveled, flipMemberHorizontally);

            m_d3d.PopMatrix();
        }

        #endregion

        

    }
}
