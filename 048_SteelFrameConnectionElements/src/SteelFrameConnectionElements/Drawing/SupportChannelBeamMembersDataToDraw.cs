/*
 * Bundles the drawing data for a channel beam framing into a support. The beam data, support data
 * and joint type are fixed at construction; an optional coped description is set later through
 * AssignCoped. BeamSetback reads the setback from the beam data on every access.
 */
using MathExtensions.XYZ;
using Plates = SteelFrameConnectionElements.Plates;

using SteelFrameConnectionElements.Drawing.BoltInfo;

namespace SteelFrameConnectionElements.Drawing
{
    public class SupportChannelBeamMembersDataToDraw
    {
        private readonly JointType m_jointType;
        private readonly RDrawingChannelBeamData m_beam;
        /// <summary>
        /// Not readonly because AssignCoped sets it after construction. BeamCoped returns the last
        /// assigned value, or the field's default if AssignCoped never ran.
        /// </summary>
        private Plates.TCoped m_coped;
        private readonly RDrawingSupportData m_support;

        public SupportChannelBeamMembersDataToDraw(RDrawingChannelBeamData beamData, RDrawingSupportData supportData,
           JointType jointType)
        {

            m_beam = beamData;
            m_support = supportData;
            m_jointType = jointType;
        }

        public void AssignCoped(Plates.TCoped Value)
        {
            m_coped = Value;
        }
        public JointType JointType
        {
            get { return m_jointType; }
        }
        public RDrawingChannelBeamData Beam
        {
            get { return m_beam; }
        }
        public RDrawingSupportData Support
        {
            get { return m_support; }
        }
        public Plates.TCoped BeamCoped
        {
            get { return m_coped; }
        }
        public double BeamSetback
        {
            // No check is made here, so a null beam reference fails at this point.
            get { return m_beam.Setback; }
        }

    }

}
