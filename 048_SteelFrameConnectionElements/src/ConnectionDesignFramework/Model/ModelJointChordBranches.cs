/*
 * Models a chord with up to six branches, one slot per orientation flag; a branch is allocated
 * only for the flags set in the orientation passed to the constructor. Slot order is fixed as
 * top-right, top, top-left, bottom-left, bottom, bottom-right, and the numbered Branch and
 * HasBranch accessors read those slots by index. Equality compares the chord, then each slot
 * pairwise; a slot filled on one side and empty on the other is a mismatch. The aggregate checks
 * over branches skip empty slots, and assigner creation uses the base class's gusset assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointChordBranches : SteelFrameModelJoint, IModelJointChordBranches
    {
        private readonly Chord m_chord;
        /// <summary>
        /// Always six entries; a null entry means there is no branch at that orientation.
        /// </summary>
        private readonly Branch[] m_branches;

        //*******************************************************************************************************************************
        public ModelJointChordBranches ( int                                  ID, 
                                         IModelJointDesignLoadsInformation    loadsData, 
                                         BranchesOrientation                  branches,
                                         ConnectionDesignFramework.Database.IConnectionDatabase    connectionDatabase,
                                         SteelFrameConnectionsClasses         classes        )
            : base ( ID, connectionDatabase, loadsData, classes )
        {
            m_chord    = new Chord ( loadsData.LoadsCount, connectionDatabase );
            // Six slots whatever flags are set. For example, Top | BottomRight fills indexes 1 and
            // 5 and leaves the other four null.
            m_branches = new Branch[6];

            // Each flag is tested on its own with HasFlag, so any combination of orientations
            // fills the matching slots independently.
            if ( branches.HasFlag ( BranchesOrientation.TopRight ) )
                m_branches[0] = new Branch ( loadsData.LoadsCount, connectionDatabase );

            if ( branches.HasFlag ( BranchesOrientation.Top ) )
                m_branches[1] = new Branch ( loadsData.LoadsCount, connectionDatabase );

            if ( branches.HasFlag ( BranchesOrientation.TopLeft ) )
                m_branches[2] = new Branch ( loadsData.LoadsCount, connectionDatabase );

            if ( branches.HasFlag ( BranchesOrientation.BottomLeft ) )
                m_branches[3] = new Branch ( loadsData.LoadsCount, connectionDatabase );

            if ( branches.HasFlag ( BranchesOrientation.Bottom ) )
                m_branches[4] = new Branch ( loadsData.LoadsCount, connectionDatabase );

            if ( branches.HasFlag ( BranchesOrientation.BottomRight ) )
                m_branches[5] = new Branch ( loadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        { get { return JointType.ChordBranches; } }

        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint joint, JointComparisonMethod comparisonMethod )
        {
            if ( !( joint is IModelJointChordBranches ) ) return false;

            var other = joint as IModelJointChordBranches;

            if ( !m_chord.Equals ( other.Chord, comparisonMethod ) ) return false;

            // Loops over this joint's six slots and reads other.Branches at the same index, so the
            // other joint's array needs at least that many entries.
            for ( int i = 0; i < m_branches.Length; i++ )
            {
                // A slot fails when both sides hold branches that differ, or when exactly one side
                // is null (the XOR). Two empty slots pass.
                if ( ( m_branches[i] != null && other.Branches[i] != null && !m_branches[i].Equals ( other.Branches[i], comparisonMethod ) ) ||
                       ( m_branches[i] == null ^ other.Branches[i] == null ) )
                        return false;
            }
            return true;
        }

        //*******************************************************************************************************************************
        public override ConnectionDesignFramework.Framework.IAssigner CreateAssigner ( ConnectionDesignFramework.Framework.ConnectionClassTemplate[]  ConnectionClassTemplates )
        {
            return CreateGussetAssigner ( ConnectionClassTemplates );
        }


        //*******************************************************************************************************************************
        //*******************************************************************************************************************************
        #region Access Functions

        public IChord Chord
        { get { return m_chord; } }

        public IBranch Branch1
        { get { return m_branches[0]; } }

        public IBranch Branch2
        { get { return m_branches[1]; } }

        public IBranch Branch3
        { get { return m_branches[2]; } }

        public IBranch Branch4
        { get { return m_branches[3]; } }

        public IBranch Branch5
        { get { return m_branches[4]; } }

        public IBranch Branch6
        { get { return m_branches[5]; } }

        public IBranch[] Branches
        {
            get
            {
                // Returns the internal array itself, not a copy, so callers see null entries for
                // absent branches, and each index matches its orientation slot. Because of array
                // covariance, storing an IBranch that is not a Branch into it throws
                // ArrayTypeMismatchException.
                IBranch[] result = m_branches;

                return result;
            }
        }

        public bool HasBranch1
        { get { return m_branches[0] != null; } }

        public bool HasBranch2
        { get { return m_branches[1] != null; } }

        public bool HasBranch3
        { get { return m_branches[2] != null; } }

        public bool HasBranch4
        { get { return m_branches[3] != null; } }

        public bool HasBranch5
        { get { return m_branches[4] != null; } }

        public bool HasBranch6
        { get { return m_branches[5] != null; } }

        public bool ValidBranchesRotation
        {
            get
            {
                // Absent branches are skipped, so a joint with no branches at all reports a valid
                // rotation.
                foreach ( var branch in m_branches )
                {
                    if ( branch != null ) { if ( !branch.ValidRotation ) return false; }
                }
                return true;
            }
        }

        public bool AreSymmetricFlangesMembers
        {
            get
            {
                // The chord is checked through its SymmetricFlangeMember. After that, any present
                // branch without symmetric flanges makes the result false, and empty slots are
                // ignored.
                if ( !m_chord.SymmetricFlangeMember ) return false;

                for ( int m = 0; m < m_branches.Length; m++ )
                {
                    if ( m_branches[m] != null ) { if ( !m_branches[m].SymmetricFlangesMember ) return false; }
                }

                return true;
            }
        }
        #endregion
    }
}
