/*
 * Matches a model joint and its JointType to a 3D drawing helper, either to draw the connection
 * through a stored drawing callback or to read the box that encloses it. Render3D and
 * Drawing3DLimits both switch on the JointType, cast the model joint with as to the matching
 * concrete class, and pass it to a private helper. Each helper wraps the stored callback in a new
 * d3d, builds a fresh 3D joint object with the joint's connection database, gives it the members
 * of the model joint, and then renders it or returns its limits. No 3D joint object is kept
 * between calls, so limits and drawing are rebuilt each time. The helpers share only the callback
 * given to the constructor.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Class ModelJointDrawer3D associates a modeljoint to its 3-dimentional drawer.
    /// Instantiation of the drawer requires a reference to the drawing callback.
    /// </summary>
    public class ModelJointDrawer3D : IModelJointDrawer3D
    {
        // Private data members
        private IDrawing3DCallback m_Drawer3D = null;
        private bool m_DrawLimits = false;

        // Geometry:: Limits on box that entirely embeds the 3D global geometry of the connection 
        private bool GetDefaultDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Fallback for joint types that have no 3D joint class here. All six bounds are set to
            // zero and false is returned, which tells the caller there is no usable box. For
            // example, Drawing3DLimits with JointType.Empty lands here and yields 0.0 for every
            // bound and false.
            Aminx = Aminy = Aminz = Amaxx = Amaxy = Amaxz = 0.0;
            return false;
        }
        /// <summary>
        /// Limits for a beam framing into a column flange. The shared beam-to-support 3D joint is
        /// told it is the flange case and whether the column ends at this joint, then receives
        /// column, beam and opposite beam in that order.
        /// </summary>
        private bool GetDrawing3DLimitsBCF(ModelJointBeamColumnFlange ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
              // A new d3d around m_Drawer3D and a new 3D joint are created on every call. Nothing
              // is cached, so asking for limits and then rendering builds the joint twice from the
              // same model joint data.
              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToColumnFlange, ModelJoint.IsColumnEnd, ModelJoint.ConnectionDataBase);
              // Members are set right after construction and before the limits are read, so the
              // box is computed from this model joint's column and beams.
              Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam, ModelJoint.OppositeBeam);
              // The bool result and all six bounds come straight from the 3D joint; nothing is
              // adjusted here.
              return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
         }
        /// <summary>
        /// Same steps as the flange case, except that JointType.BeamToColumnWeb selects the web
        /// configuration of the shared beam-to-support joint.
        /// </summary>
        private bool GetDrawing3DLimitsBCW(ModelJointBeamColumnWeb ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {

              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToColumnWeb, ModelJoint.IsColumnEnd, ModelJoint.ConnectionDataBase);
              Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam, ModelJoint.OppositeBeam);
              return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsBG(ModelJointGirderBeam ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {

              // False is passed where the column cases pass ModelJoint.IsColumnEnd, because this
              // model joint supplies no such flag. The girder takes the supporting slot that the
              // column takes in the two column cases.
              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToGirder, false, ModelJoint.ConnectionDataBase);
              Joint.SetMembers(ModelJoint.Girder, ModelJoint.Beam, ModelJoint.OppositeBeam);
              return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsBS(ModelJointBeamSplice ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
              JointBeamSplice3D Joint = new JointBeamSplice3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
              // Right beam goes first and left beam second. Keep this order in step with
              // RenderBeamSplice so that the limits and the drawing describe the same joint.
              Joint.SetMembers(ModelJoint.RightBeam, ModelJoint.LeftBeam);
              return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsCS(ModelJointColumnSplice ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            JointColumnSplice3D Joint = new JointColumnSplice3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // Top column first, bottom column second, the same order RenderColumnSplice uses.
            Joint.SetMembers(ModelJoint.TopColumn, ModelJoint.BottomColumn);
            return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsCC(ModelJointColumnCap ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {

            JointColumnCap3D Joint = new JointColumnCap3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // A column cap is built from the column and the single beam that sits on it.
            Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam);
            return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsCB(ModelJointColumnBase ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {

            JointColumnBase3D Joint = new JointColumnBase3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // The column base receives the column together with the whole brace collection of the
            // model joint.
            Joint.SetMembers(ModelJoint.Column, ModelJoint.Braces);
            return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        /// <summary>
        /// One vertical bracing 3D joint class serves four joint types, and the SetMembers variant
        /// that is called decides the layout. This one takes column, right beam, left beam and
        /// braces.
        /// </summary>
        private bool GetDrawing3DLimitsCBB(ModelJointColumnBeamBrace ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                Joint.SetMembersCBB(ModelJoint.Column, ModelJoint.RightBeam, ModelJoint.LeftBeam, ModelJoint.Braces);
                return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsCVR(ModelJointCVR ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                // The chevron layout uses only the beam and the braces; no column is passed.
                Joint.SetMembersCVR(ModelJoint.Beam, ModelJoint.Braces);
                return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

         }
        private bool GetDrawing3DLimitsVXB(ModelJointVXB ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                // Vertical X braces pass only the braces, so the box is computed from them alone.
                Joint.SetMembersVXB(ModelJoint.Braces);
                return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
        }
        /// <summary>
        /// One horizontal bracing 3D joint class serves three joint types. This variant takes
        /// column, right beam, front beam and a single brace.
        /// </summary>
        private bool GetDrawing3DLimitsHCBB(ModelJointHCBB ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               Joint.SetMembersHCBB(ModelJoint.Column, ModelJoint.RightBeam, ModelJoint.FrontBeam, ModelJoint.Brace);
               return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
         }
        private bool GetDrawing3DLimitsHBBB(ModelJointHBBB ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               // Takes girder, beam, brace and the brace at the opposite quadrant, in the order
               // SetMembersHBBB expects.
               Joint.SetMembersHBBB(ModelJoint.Girder, ModelJoint.Beam, ModelJoint.Brace, ModelJoint.BraceAtOppositeQuadrant);
               return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
         }
        private bool GetDrawing3DLimitsHXB(ModelJointHXB ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               // Horizontal X braces, like the vertical ones, pass only the braces.
               Joint.SetMembersHXB(ModelJoint.Braces);
               return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
         }

        private bool GetDrawing3DLimitsTGB(ModelJointChordBranches ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The ChordBranches type reuses the vertical bracing 3D joint rather than a separate
            // class, and sets only the chord and its branches.
            JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                Joint.SetMembersChordBranches(ModelJoint.Chord, ModelJoint.Branches);
                return Joint.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
        }

        // Drawings :: 
        private void RenderBeamToColumnFlange(ModelJointBeamColumnFlange ModelJoint)
        {
              // Builds the same joint as GetDrawing3DLimitsBCF. A change to its constructor
              // arguments or members must be made in both places, or the drawn joint will not
              // match the limits reported for it.
              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToColumnFlange, ModelJoint.IsColumnEnd, ModelJoint.ConnectionDataBase);
              Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam, ModelJoint.OppositeBeam);
              // Drawing goes through the d3d built around m_Drawer3D, so the output reaches the
              // callback given to this class.
              Joint.Render3D();

        }
        private void RenderBeamToColumnWeb(ModelJointBeamColumnWeb ModelJoint)
        {

              // Mirrors GetDrawing3DLimitsBCW; only the JointType passed differs from the flange
              // case.
              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToColumnWeb, ModelJoint.IsColumnEnd, ModelJoint.ConnectionDataBase);
              Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam, ModelJoint.OppositeBeam);
               Joint.Render3D();

        }
        private void RenderBeamToGirder(ModelJointGirderBeam ModelJoint)
        {

              // As in the girder limits, false stands in the column-end slot and the girder fills
              // the support slot.
              JointBeamToSupport3D Joint = new JointBeamToSupport3D(new d3d(m_Drawer3D), JointType.BeamToGirder, false, ModelJoint.ConnectionDataBase);
              Joint.SetMembers(ModelJoint.Girder, ModelJoint.Beam, ModelJoint.OppositeBeam);
               Joint.Render3D();

        }
        private void RenderBeamSplice(ModelJointBeamSplice ModelJoint)
        {
              JointBeamSplice3D Joint = new JointBeamSplice3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
              // Right then left, matching GetDrawing3DLimitsBS.
              Joint.SetMembers(ModelJoint.RightBeam, ModelJoint.LeftBeam);
               Joint.Render3D();

        }
        private void RenderColumnSplice(ModelJointColumnSplice ModelJoint)
        {
            JointColumnSplice3D Joint = new JointColumnSplice3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // Top then bottom, matching GetDrawing3DLimitsCS.
            Joint.SetMembers(ModelJoint.TopColumn, ModelJoint.BottomColumn);
            Joint.Render3D();

        }
        private void RenderColumnCap(ModelJointColumnCap ModelJoint)
        {

            JointColumnCap3D Joint = new JointColumnCap3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // Column and beam, matching GetDrawing3DLimitsCC.
            Joint.SetMembers(ModelJoint.Column, ModelJoint.Beam);
            Joint.Render3D();
        }
        private void RenderColumnBase(ModelJointColumnBase ModelJoint)
        {

            JointColumnBase3D Joint = new JointColumnBase3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // Column and braces, matching GetDrawing3DLimitsCB.
            Joint.SetMembers(ModelJoint.Column, ModelJoint.Braces);
            Joint.Render3D();

        }
        private void RenderColumnBeamBrace(ModelJointColumnBeamBrace ModelJoint)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                // Uses the same SetMembersCBB call and member order as GetDrawing3DLimitsCBB.
                Joint.SetMembersCBB(ModelJoint.Column, ModelJoint.RightBeam, ModelJoint.LeftBeam, ModelJoint.Braces);
                Joint.Render3D();

        }
        private void RenderChevronBraces(ModelJointCVR ModelJoint)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                // Beam and braces, as in GetDrawing3DLimitsCVR.
                Joint.SetMembersCVR(ModelJoint.Beam, ModelJoint.Braces);
                Joint.Render3D();

        }
        private void RenderXBraces(ModelJointVXB ModelJoint)
        {
                JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
                // Braces only, as in GetDrawing3DLimitsVXB.
                Joint.SetMembersVXB(ModelJoint.Braces);
                Joint.Render3D();

        }
        private void RenderHorizontalColumnBeamsBrace(ModelJointHCBB ModelJoint)
        {
               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               // Column, right beam, front beam and brace, as in GetDrawing3DLimitsHCBB.
               Joint.SetMembersHCBB(ModelJoint.Column, ModelJoint.RightBeam, ModelJoint.FrontBeam, ModelJoint.Brace);
               Joint.Render3D();

        }
        private void RenderHorizontalBeamsBrace(ModelJointHBBB ModelJoint)
        {

               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               // Same four members in the same order as GetDrawing3DLimitsHBBB.
               Joint.SetMembersHBBB(ModelJoint.Girder, ModelJoint.Beam, ModelJoint.Brace, ModelJoint.BraceAtOppositeQuadrant);
               Joint.Render3D();
        }
        private void RenderHorizontalXBraces(ModelJointHXB ModelJoint)
        {
               JointHorizontalBracing3D Joint = new JointHorizontalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
               // Braces only, as in GetDrawing3DLimitsHXB.
               Joint.SetMembersHXB(ModelJoint.Braces);
               Joint.Render3D();
         }

        private void RenderTrussGussetBranches(ModelJointChordBranches ModelJoint)
        {
            JointVerticalBracing3D Joint = new JointVerticalBracing3D(new d3d(m_Drawer3D), ModelJoint.ConnectionDataBase);
            // Chord and branches through the vertical bracing joint, as in GetDrawing3DLimitsTGB.
            Joint.SetMembersChordBranches(ModelJoint.Chord, ModelJoint.Branches);
            Joint.Render3D();
        }
        /// <summary>
        /// ModelJointDrawer3D builder : links the model joint drawer three dimensional with the drawer in parameter.
        /// </summary>
        /// <param name="Drawer3D">Drawer3D renders a physical-connection object in 3D </param>
        public ModelJointDrawer3D(IDrawing3DCallback Drawer3D)
        {
            // The callback is held by reference and wrapped by every d3d built later, so its
            // lifetime and state stay with the caller. A null callback is not rejected here.
            m_Drawer3D = Drawer3D;
            m_DrawLimits = true;
        }
        /// <summary>
        /// Render 3D : Call this method to convert to 3D a physical connection
        /// </summary>
        /// <param name="ModelJoint">Reference to the model joint</param>
        /// <param name="Joint">Connection configuration type</param>
        public void Render3D(IModelJoint ModelJoint, JointType Joint)
        {

            // The JointType argument, not the runtime type of ModelJoint, picks the branch.
            // ModelJoint must be an instance of the class named in that branch: on a mismatch, as
            // yields null and the helper then reads members from null.
            switch (Joint)
            {
                case JointType.BeamToColumnFlange:
                    RenderBeamToColumnFlange(ModelJoint as ModelJointBeamColumnFlange);
                    break;
                case JointType.BeamToColumnWeb:
                    RenderBeamToColumnWeb(ModelJoint as ModelJointBeamColumnWeb);
                    break;
                case JointType.BeamToGirder:
                    RenderBeamToGirder(ModelJoint as ModelJointGirderBeam);
                    break;
                case JointType.BeamSplice:
                    RenderBeamSplice(ModelJoint as ModelJointBeamSplice);
                    break;
                case JointType.ColumnSplice:
                    RenderColumnSplice(ModelJoint as ModelJointColumnSplice);
                    break;
                case JointType.ColumnCap:
                    RenderColumnCap(ModelJoint as ModelJointColumnCap);
                    break;
                case JointType.ColumnToBase:
                    RenderColumnBase(ModelJoint as ModelJointColumnBase);
                    break;
                case JointType.ColumnBeamBraces:
                    RenderColumnBeamBrace(ModelJoint as ModelJointColumnBeamBrace);
                    break;
                case JointType.ChevronBraces:
                    RenderChevronBraces(ModelJoint as ModelJointCVR);
                    break;
                case JointType.XBraces:
                    RenderXBraces(ModelJoint as ModelJointVXB);
                    break;
                case JointType.HorizontalColumnBeamsBrace:
                    RenderHorizontalColumnBeamsBrace(ModelJoint as ModelJointHCBB);
                    break;
                case JointType.HorizontalBeamsBrace:
                    RenderHorizontalBeamsBrace(ModelJoint as ModelJointHBBB);
                    break;
                case JointType.HorizontalXBraces:
                    RenderHorizontalXBraces(ModelJoint as ModelJointHXB);
                    break;
                case JointType.ChordBranches:
                    RenderTrussGussetBranches(ModelJoint as ModelJointChordBranches);
                    break;
                // Types with no case here, such as JointType.Empty, draw nothing and raise no
                // error.
                default:
                    break;
            }
        }

        /// <summary>
        /// Drawing 3D limits : defines a parallelepiped (8 corners) to include the connection 
        /// </summary>
        /// <param name="Joint">connection type</param>
        /// <param name="Aminx">get minimum x</param>
        /// <param name="Aminy">get minimum y</param>
        /// <param name="Aminz">get minimum z</param>
        /// <param name="Amaxx">get maximum x</param>
        /// <param name="Amaxy">get maximum y</param>
        /// <param name="Amaxz">get maximum z</param>
        /// <returns></returns>
        public bool Drawing3DLimits(IModelJoint ModelJoint, JointType Joint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Same dispatch and the same type-match requirement as Render3D. Every case returns
            // the helper's result directly, so all six out values are assigned on every path.
            switch (Joint)
            {
                case JointType.BeamToColumnFlange:
                    return GetDrawing3DLimitsBCF(ModelJoint as ModelJointBeamColumnFlange, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz); 
                case JointType.BeamToColumnWeb:
                    return GetDrawing3DLimitsBCW(ModelJoint as ModelJointBeamColumnWeb, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.BeamToGirder:
                    return GetDrawing3DLimitsBG(ModelJoint as ModelJointGirderBeam, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.BeamSplice:
                    return GetDrawing3DLimitsBS(ModelJoint as ModelJointBeamSplice, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ColumnSplice:
                    return GetDrawing3DLimitsCS(ModelJoint as ModelJointColumnSplice, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ColumnCap:
                    return GetDrawing3DLimitsCC(ModelJoint as ModelJointColumnCap, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ColumnToBase:
                    return GetDrawing3DLimitsCB(ModelJoint as ModelJointColumnBase, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ColumnBeamBraces:
                    return GetDrawing3DLimitsCBB(ModelJoint as ModelJointColumnBeamBrace, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ChevronBraces:
                    return GetDrawing3DLimitsCVR(ModelJoint as ModelJointCVR, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.XBraces:
                    return GetDrawing3DLimitsVXB(ModelJoint as ModelJointVXB, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.HorizontalColumnBeamsBrace:
                    return GetDrawing3DLimitsHCBB(ModelJoint as ModelJointHCBB, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.HorizontalBeamsBrace:
                    return GetDrawing3DLimitsHBBB(ModelJoint as ModelJointHBBB, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.HorizontalXBraces:
                    return GetDrawing3DLimitsHXB(ModelJoint as ModelJointHXB, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                case JointType.ChordBranches:
                    return GetDrawing3DLimitsTGB(ModelJoint as ModelJointChordBranches, out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                // Any unlisted type, JointType.Empty included, falls back to zero bounds and a
                // false result.
                default:
                    return GetDefaultDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            }
        }
    }
}
