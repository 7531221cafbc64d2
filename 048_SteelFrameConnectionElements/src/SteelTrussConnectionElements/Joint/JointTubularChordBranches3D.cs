/*
 * Builds and draws the 3D view of a tubular truss joint: one chord with up to three branches above
 * it and three below. SetMembers resolves each member's section and material from the connection
 * database into per-slot data and clears the cached joints. The top and bottom ChordJoint objects
 * are then built lazily from that data and shared by Render3D and GetDrawing3DLimits. Branch
 * length comes from a joint's maximum depth, and the drawing extents combine the joints' X limits,
 * that length and the largest in-plane member depth.
 */
using System;
using Bentley.GeometryNET;


namespace SteelTrussConnectionElements.Joint
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Model;
    using SteelTrussConnectionElements.Drawing;    
    using SteelFrameConnectionElements.Drawing._3D;
    using Id3d = SteelTrussConnectionElements.Drawing.Id3d;
    using ReferenceTools = SteelTrussConnectionElements.Drawing.ReferenceTools;

    internal class JointTubularChordBranches3D
    {
        private readonly Id3d m_d3d;        
        private IConnectionDatabase m_connectionDatabase;
        /// <summary>
        /// Member data for the chord and the six branch slots. TrussMemberData is a value type, so
        /// each field is filled in place, and a slot counts as present only while its Section is
        /// non-null.
        /// </summary>
        private TrussMemberData m_chordData;
        private TrussMemberData m_topRightBranchData;
        private TrussMemberData m_topBranchData;
        private TrussMemberData m_topLeftBranchData;
        private TrussMemberData m_bottomRightBranchData;
        private TrussMemberData m_bottomBranchData;
        private TrussMemberData m_bottomLeftBranchData;
        /// <summary>
        /// Joint caches, built on first request and cleared by SetMembers.
        /// </summary>
        private ChordJoint m_topJoint;
        private ChordJoint m_bottomJoint;
        
        /// <summary>
        /// Which side of the chord SetBranch attaches a branch to.
        /// </summary>
        private enum BranchPosition
        {
            Right = 0,
            Vertical = 1,
            Left = 2
        }

        public JointTubularChordBranches3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;            
            m_connectionDatabase = ConnectionDatabase;
            
        }

        /// <summary>
        /// Branches needs at least six entries, indexed 0 top-right, 1 top, 2 top-left, 3
        /// bottom-left, 4 bottom, 5 bottom-right. A null chord or null entry leaves that slot's
        /// earlier data as it was, because only non-null members are copied.
        /// </summary>
        public void SetMembers(IChord Chord, IBranch[] Branches)
        {
            // Cleared first so the next request rebuilds the joints from the new member data.
            m_topJoint = null;
            m_bottomJoint = null;
            if (Chord != null)
            {
                // Section and material are looked up in the database by the member's Section and
                // Material values; the chord takes no slope angle.
                m_chordData.Section = m_connectionDatabase.Sections[Chord.Section];
                m_chordData.Material = m_connectionDatabase.Materials[Chord.Material];
                m_chordData.Rotation = Chord.Rotation;
            }

            if (Branches[0] != null)
            {
                m_topRightBranchData.Section = m_connectionDatabase.Sections[Branches[0].Section];
                m_topRightBranchData.Material = m_connectionDatabase.Materials[Branches[0].Material];
                m_topRightBranchData.SlopeAngle = Branches[0].SlopeAngle;
                m_topRightBranchData.Rotation = Branches[0].Rotation;
            }
            if (Branches[1] != null)
            {
                m_topBranchData.Section = m_connectionDatabase.Sections[Branches[1].Section];
                m_topBranchData.Material = m_connectionDatabase.Materials[Branches[1].Material];
                m_topBranchData.SlopeAngle = Branches[1].SlopeAngle;
                m_topBranchData.Rotation = Branches[1].Rotation;
            }
            if (Branches[2] != null)
            {
                m_topLeftBranchData.Section = m_connectionDatabase.Sections[Branches[2].Section];
                m_topLeftBranchData.Material = m_connectionDatabase.Materials[Branches[2].Material];
                m_topLeftBranchData.SlopeAngle = Branches[2].SlopeAngle;
                m_topLeftBranchData.Rotation = Branches[2].Rotation;
            }
            
            if (Branches[3] != null)
            {
                m_bottomLeftBranchData.Section = m_connectionDatabase.Sections[Branches[3].Section];
                m_bottomLeftBranchData.Material = m_connectionDatabase.Materials[Branches[3].Material];
                m_bottomLeftBranchData.SlopeAngle = Branches[3].SlopeAngle;
                m_bottomLeftBranchData.Rotation = Branches[3].Rotation;
            }

            if (Branches[4] != null)
            {
                m_bottomBranchData.Section = m_connectionDatabase.Sections[Branches[4].Section];
                m_bottomBranchData.Material = m_connectionDatabase.Materials[Branches[4].Material];
                m_bottomBranchData.SlopeAngle = Branches[4].SlopeAngle;
                m_bottomBranchData.Rotation = Branches[4].Rotation;
            }
            if (Branches[5] != null)
            {
                m_bottomRightBranchData.Section = m_connectionDatabase.Sections[Branches[5].Section];
                m_bottomRightBranchData.Material = m_connectionDatabase.Materials[Branches[5].Material];
                m_bottomRightBranchData.SlopeAngle = Branches[5].SlopeAngle;
                m_bottomRightBranchData.Rotation = Branches[5].Rotation;
            }
        }

        private ChordJoint GetTopJoint()
        {
            if (!HasAnyTopBranches())
            {
                return null;
            }
            // The nullable wrappers pass only present slots, so CreateJoint leaves absent branches
            // out.
            var right = HasTopRightBranch ? (TrussMemberData?)m_topRightBranchData : null;
            var center = HasTopBranch ? (TrussMemberData?)m_topBranchData : null;
            var left = HasTopLeftBranch ? (TrussMemberData?)m_topLeftBranchData : null;
            if (m_topJoint == null)
            {
                // Built once with a zero gap; later calls return this instance until SetMembers
                // clears it.
                m_topJoint = CreateJoint(right, center, left, 0, 0);
            }
            return m_topJoint;
        }

        private ChordJoint GetBottomJoint()
        {
            // With no bottom branches there is no bottom joint, and GetBranchLength and Render3D
            // fall back to the top one.
            if (!HasAnyBottomBranches())
            {
                return null;
            }
            if (m_bottomJoint == null)
            {
                var right = HasBottomRightBranch ? (TrussMemberData?)m_bottomRightBranchData : null;
                var center = HasBottomBranch ? (TrussMemberData?)m_bottomBranchData : null;
                var left = HasBottomLeftBranch ? (TrussMemberData?)m_bottomLeftBranchData : null;
                m_bottomJoint = CreateJoint(right, center, left, 0, 0);
            }
            return m_bottomJoint;
        }

        /// <summary>
        /// Example: a joint with MaxDepth 200 gives branches 500 long. The top joint is preferred
        /// and the bottom one is used only when there are no top branches; with no branches at all
        /// the length is zero.
        /// </summary>
        private double GetBranchLength()
        {
            var maxDepth = 0d;
            if (GetTopJoint() != null)
            {
                maxDepth = GetTopJoint().MaxDepth;
            }
            else if (GetBottomJoint() != null)
            {
                maxDepth = GetBottomJoint().MaxDepth;
            }
            return 2.5 * maxDepth;
        }

        private double GetMaxMemberInPlaneDepth()
        {
            // Starts from the chord's in-plane depth and raises it to that of any present branch,
            // so the result is at least the chord depth.
            var maxDepth = m_chordData.InPlaneDepth;

            if (HasTopRightBranch)
            {
                maxDepth = Math.Max(maxDepth, m_topRightBranchData.InPlaneDepth);
            }
            if (HasTopBranch)
            {
                maxDepth = Math.Max(maxDepth, m_topBranchData.InPlaneDepth);
            }
            if (HasTopLeftBranch)
            {
                maxDepth = Math.Max(maxDepth, m_topLeftBranchData.InPlaneDepth);
            }
            if (HasBottomLeftBranch)
            {
                maxDepth = Math.Max(maxDepth, m_bottomLeftBranchData.InPlaneDepth);
            }
            if (HasBottomBranch)
            {
                maxDepth = Math.Max(maxDepth, m_bottomBranchData.InPlaneDepth);
            }
            if (HasBottomRightBranch)
            {
                maxDepth = Math.Max(maxDepth, m_bottomRightBranchData.InPlaneDepth);
            }

            return maxDepth;
        }

        private void GetXLimits(out double maxX, out double minX)
        {
            // Both limits start at zero, and each existing joint may adjust them through ref; with
            // no branches both stay zero.
            maxX = 0;
            minX = 0;
            if (GetTopJoint() != null)
            {
                GetTopJoint().GetXLimits(ref maxX, ref minX);
            }
            if (GetBottomJoint() != null)
            {
                GetBottomJoint().GetXLimits(ref maxX, ref minX);
            }
        }

        /// <summary>
        /// A slot counts as present when SetMembers resolved a section for it.
        /// </summary>
        public bool HasTopRightBranch => m_topRightBranchData.Section != null;

        public bool HasTopBranch => m_topBranchData.Section != null;

        public bool HasTopLeftBranch => m_topLeftBranchData.Section != null;

        public bool HasBottomLeftBranch => m_bottomLeftBranchData.Section != null;

        public bool HasBottomBranch => m_bottomBranchData.Section != null;

        public bool HasBottomRightBranch => m_bottomRightBranchData.Section != null;

        private void SetBranch(ChordJoint joint, TrussMemberData branch, BranchPosition branchPosition, double deltaX)
        {
            // Right branches are offset by +deltaX along the chord and left ones by -deltaX; the
            // vertical branch sits at the origin and takes no slope angle.
            switch (branchPosition)
            {
                case BranchPosition.Right:
                    joint.SetRightBranch(branch.ToTubeSection(), DPoint2d.FromXY(deltaX, 0), branch.SlopeAngle, branch.Description);
                    break;
                case BranchPosition.Vertical:
                    joint.SetVerticalBranch(branch.ToTubeSection(), DPoint2d.Zero, branch.Description);
                    break;
                case BranchPosition.Left:
                    joint.SetLeftBranch(branch.ToTubeSection(), DPoint2d.FromXY(-deltaX, 0), branch.SlopeAngle, branch.Description);
                    break;
                // Reached only by a value cast outside the three named positions.
                default:
                    throw new ArgumentException("Invalid branch position.");
            }
        }

        private bool HasAnyTopBranches()
        {
            return HasTopRightBranch || HasTopLeftBranch || HasTopBranch;
        }

        private bool HasAnyBottomBranches()
        {
            return HasBottomLeftBranch || HasBottomRightBranch || HasBottomBranch;
        }

        private ChordJoint CreateJoint(TrussMemberData? right, TrussMemberData? vertical, TrussMemberData? left, double gap, double? coverPlatethickness = default(double?), bool overlapped = false)
        {
            ChordJoint joint;
            // The chord section must be set, because it is read here without a null check; this
            // method is reached only when some branch exists. Shapes other than rectangular and
            // circular hollow sections throw.
            switch (m_chordData.Section.Shape)
            {
                case SectionShapes.HSS_RECT:                    
                    // For a rectangular chord, a is passed as height and b as width, swapped when
                    // the chord is rotated; only this joint type receives the cover plate
                    // thickness.
                    if (m_chordData.Rotated)
                    {
                        joint = new RectangularChordJoint(m_chordData.Section.b, m_chordData.Section.a, m_chordData.Section.T, overlapped, m_chordData.Description) { CoverPlateThickness = coverPlatethickness };
                    }
                    else
                    {
                        joint = new RectangularChordJoint(m_chordData.Section.a, m_chordData.Section.b, m_chordData.Section.T, overlapped, m_chordData.Description) { CoverPlateThickness = coverPlatethickness };
                    }
                    break;
                case SectionShapes.HSS_CIRC:                    
                    joint = new CircularChordJoint(m_chordData.Section.d, m_chordData.Section.T, overlapped, m_chordData.Description);
                    break;
                default:
                    throw new ArgumentException("Invalid section shape.");                    
            }

            // Every branch is passed a deltaX of 0, so right and left branches both start at the
            // joint origin.
            if (right.HasValue)
            {
                SetBranch(joint, right.Value, BranchPosition.Right, 0);
            }
            if (vertical.HasValue)
            {
                SetBranch(joint, vertical.Value, BranchPosition.Vertical, 0);
            }
            if (left.HasValue)
            {
                SetBranch(joint, left.Value, BranchPosition.Left, 0);
            }
            return joint;
        }

        /// <summary>
        /// Draws a 3D view of the connection members in their actual size and positions.
        /// This 3D view represents the members of the connection whith the following axes:
        /// X = axis of the main member, Y = out of plane axis, Z = in-plane axis
        /// </summary>
        public void Render3D()
        {
            // Drawn before PushMatrix, so the origin marker uses the untransformed frame.
            ReferenceTools.DrawOrigin(m_d3d, 0, 0);
            // Paired with PopMatrix in the finally block, so the rotations below never leak into
            // later drawing, even when a draw call throws.
            m_d3d.PushMatrix();
            try
            {
                // set to beeing in y=0 plane
                m_d3d.Rotate(-90, DVector3d.UnitX);  // now X axes of member is pointing right horizontal, Z axes is pointing up
                m_d3d.Rotate(180, DVector3d.UnitY); 

                Joint3DDrawer.DrawBranchMembers(m_d3d, GetTopJoint(), 0, GetBranchLength());
                // The top and bottom joints differ only in the 180 passed here against the 0
                // above; both use the same branch length.
                Joint3DDrawer.DrawBranchMembers(m_d3d, GetBottomJoint(), 180, GetBranchLength());

                double minX, maxX;
                GetXLimits(out minX, out maxX);
                // The chord is drawn once, from the bottom joint or, when there are no bottom
                // branches, from the top joint; both are built from the same chord data.
                Joint3DDrawer.DrawChordMember(m_d3d, GetBottomJoint() ?? GetTopJoint(), minX, maxX);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Returns the limits min/max
        /// x= boundary along the axis of the beam/column member
        /// y= boundary along the axis of the orthogonal member
        /// z= boundary across the plane of the connection, (e.g. width of the beam)
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
                                                 out double Amaxx, out double Amaxy, out double Amaxz)
        {
            GetXLimits(out Amaxx, out Aminx);

            // Y spans the branch length on both sides of the chord: a length of 500 gives -500 to
            // 500.
            var length = GetBranchLength();

            Amaxy = length;
            Aminy = -length;

            // Z takes half the largest in-plane member depth each way: a depth of 200 gives -100
            // to 100. The method always returns true.
            var depth = GetMaxMemberInPlaneDepth();

            Amaxz = depth / 2;
            Aminz = -depth / 2;

            return true;
        }

    
        /// <summary>
        /// Conditional("DEBUG") drops calls to this method from code compiled without the DEBUG
        /// symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DrawLimits()
        {
            double Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz;
            GetDrawing3DLimits(out Aminx, out Aminy, out Aminz,
                                                 out Amaxx, out Amaxy, out Amaxz);

            ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }        
    }
}
