/*
 * Draws a joint between a prismatic support and a prismatic beam. The constructor rejects tapered
 * beam or support data by throwing, and it builds one drawing object for the support and one for
 * the beam. Draw renders the support, then an optional haunch, then the beam in its own pushed
 * frame. It calls the base Draw last.
 */
using System;

using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class PrismaticSupportPrismaticBeamJointDraw3D : TSupportBeamJointDraw3D
    {
        readonly Id3d m_d3d;
        readonly TBeam3DDrawingShapeI m_beamDrawing;
        readonly TSupport3DDrawing m_supportDrawing;
        readonly double m_beamSetback;

        public PrismaticSupportPrismaticBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw jointMembersData) : base(d3d, jointMembersData)
        {
            m_d3d = d3d;

            // A tapered beam is rejected before any drawing object is created.
            if (JointData.IncludeBeamTaperedData) {
                throw new Exception("Joint not valid with tapered beam members");
            }

            m_beamDrawing = new TBeam3DDrawingShapeI(d3d, JointData.Beam, JointData.BeamDogBone, JointData.BeamCoped);
            m_beamSetback = jointMembersData.BeamSetback;

            m_supportDrawing = new TSupport3DDrawing(d3d, JointData.Support, JointData.JointType);

            // This check runs after the support drawing is built. Tapered support data still
            // throws, so no joint object is returned.
            if (JointData.IncludeSupportTaperedData) {
                throw new Exception("Joint not valid with tapered support members");
            }
        }

        public override void Draw()
        {
            m_supportDrawing.Draw();
            
            // The haunch is drawn in the current frame, before the beam's translation is pushed.
            if (JointData.IncludeHaunchData) {
                DrawHaunch();
            }

            m_d3d.PushMatrix();
            // The beam's eccentricities map to lateral x, vertical y and horizontal z. The setback
            // is then added along x, so the beam is offset from the support face.
            m_d3d.Translate(
                JointData.Beam.LateralEccentricity, JointData.Beam.VerticalEccentricity, JointData.Beam.HorizontalEccentricity
            );

            m_d3d.Translate(m_beamSetback, 0.0d, 0.0d);

            m_beamDrawing.Draw(
                0,
                JointData.Beam.IsBeveled
            );
            // The pop restores the frame, so base.Draw does not inherit the beam offsets.
            m_d3d.PopMatrix();

            //  Call base class drawing method
            base.Draw();
        }
    }
}
