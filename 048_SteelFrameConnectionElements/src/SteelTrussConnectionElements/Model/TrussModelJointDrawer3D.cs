/*
 * Draws a truss model joint in 3D and reports its drawing extents. Each call wraps the graphics
 * drawer in a d3d adapter and builds a JointTubularChordBranches3D from the joint's database. It
 * loads the joint's chord and branches, then either renders or asks for limits. A fresh adapter
 * and 3D joint are made on every call, so no drawing state carries over between calls.
 */
using ConnectionGraphics._3D;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Model;

using SteelTrussConnectionElements.Drawing;
using Id3d = SteelTrussConnectionElements.Drawing.Id3d;
using d3d = SteelTrussConnectionElements.Drawing.d3d;
using SteelTrussConnectionElements.Joint;

namespace SteelTrussConnectionElements.Model
{
    public class TrussModelJointDrawer3D : ITrussModelJointDrawer3D
    {
        IGraphics3D m_Drawer3D;

        bool m_DrawLimits;

        public TrussModelJointDrawer3D(IGraphics3D Drawer3D)
        {
            m_Drawer3D = Drawer3D;
            // This flag starts false and is not changed anywhere in this class.
            m_DrawLimits = false;
        }

        #region IModelDrawer3D Members

        public void Render3D(IModelJoint ModelJoint)
        {
            d3d m_d3d = new d3d(m_Drawer3D);
            // Only ModelJointTubularChordBranches is handled. Any other joint makes the cast yield
            // null, and reading ConnectionDataBase on the next line then throws.
            ModelJointTubularChordBranches joint = ModelJoint as ModelJointTubularChordBranches;

            JointTubularChordBranches3D m_TrussJoint = new JointTubularChordBranches3D(m_d3d, joint.ConnectionDataBase);

            // The chord and branches are loaded into the 3D joint before it is asked to draw.
            m_TrussJoint.SetMembers(joint.Chord, joint.Branches);
            m_TrussJoint.Render3D();
        }

        public bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            d3d m_d3d = new d3d(m_Drawer3D);
            ModelJointTubularChordBranches _joint = ModelJoint as ModelJointTubularChordBranches;


            JointTubularChordBranches3D m_TrussJoint = new JointTubularChordBranches3D(m_d3d, _joint.ConnectionDataBase);

            m_TrussJoint.SetMembers(_joint.Chord, _joint.Branches);
            // The returned bool and all six extents come straight from the 3D joint.
            return m_TrussJoint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

        }
        #endregion
    }
}
