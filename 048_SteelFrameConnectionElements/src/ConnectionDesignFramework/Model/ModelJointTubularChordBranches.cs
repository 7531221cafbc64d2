/*
 * Models a truss joint made of one tubular chord and up to six branches around it, chosen by a set
 * of orientation flags. The constructor creates the chord and one branch for each flag that is
 * set, each in a fixed array slot. The Branch1–Branch6 and HasBranch1–HasBranch6 properties read
 * those same slots, and Equals compares two joints slot by slot. The slot order therefore has to
 * stay the same in the constructor, the properties and any other joint compared against this one.
 */
using SteelFrameConnectionElements.Model;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointTubularChordBranches : SteelTrussModelJoint, IModelJointTubularChordBranches
    {
        /// <summary>
        /// Built in the constructor and never replaced, so the Chord property always returns the
        /// same instance.
        /// </summary>
        private readonly SteelFrameConnectionElements.Model.Chord m_chord;
        /// <summary>
        /// Six fixed slots, where a null entry means the joint has no branch in that position. The
        /// index of a slot is what links it to its orientation flag, to BranchN and HasBranchN, and
        /// to the per-slot comparison in Equals.
        /// </summary>
        private readonly SteelFrameConnectionElements.Model.Branch[] m_branches;


        public ModelJointTubularChordBranches(int ID, IModelJointDesignLoadsInformation loadsData, SteelFrameConnectionElements.BranchOrientation branches, ConnectionDesignFramework.Database.IConnectionDatabase connectionDatabase, SteelFrameConnectionElements.SteelTrussConnectionsClasses classes)
            :base(ID,connectionDatabase,loadsData,classes)
        {
            // The chord and every branch that is present are built with the same load count and
            // connection database.
            this.m_chord = new SteelFrameConnectionElements.Model.Chord(loadsData.LoadsCount,connectionDatabase);
            // The array always has six slots, even when fewer branches exist. This lets Equals and
            // the properties index it directly without checking its length.
            this.m_branches = new SteelFrameConnectionElements.Model.Branch[6];

            // Each flag in the combined orientation value fills its own slot, running TopRight,
            // Top, TopLeft, BottomLeft, Bottom, BottomRight. For example, TopRight|Bottom fills
            // slots 0 and 4 and leaves the other four null.
            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.TopRight))
                this.m_branches[0] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount,connectionDatabase);

            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.Top))
                this.m_branches[1] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount, connectionDatabase);

            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.TopLeft))
                this.m_branches[2] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount, connectionDatabase);

            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.BottomLeft))
                this.m_branches[3] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount, connectionDatabase);

            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.Bottom))
                this.m_branches[4] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount, connectionDatabase);

            if (branches.HasFlag( SteelFrameConnectionElements.BranchOrientation.BottomRight))
                this.m_branches[5] = new SteelFrameConnectionElements.Model.Branch(loadsData.LoadsCount, connectionDatabase);
        }

       public override SteelFrameConnectionElements.TrussJointType JointType
        {
            get
            {
                return SteelFrameConnectionElements.TrussJointType.TubularChordBranches;
            }
        }

        public override bool Equals(IModelJoint joint, JointComparisonMethod comparisonMethod)
        {
            // A null argument, or a joint of any other kind, fails this type test, so the method
            // returns false.
            if (!(joint is IModelJointTubularChordBranches))
                return false;

            IModelJointTubularChordBranches otherJoint = joint as IModelJointTubularChordBranches;
            // If the chords differ under the given comparison method, the branches are not looked
            // at.
            if (!this.m_chord.Equals(otherJoint.Chord, comparisonMethod))
                return false;

            // Both joints are walked by the same index, so branch i here is always matched with
            // branch i of the other joint and never with a branch in a different slot.
            for (int i = 0; i < this.m_branches.Length; i++)
            {
                // This reads as (both present and unequal) OR (exactly one present). The XOR of
                // the two null tests is true when only one side has a branch in the slot; for
                // example, slot 4 filled here but null on the other joint makes them unequal. Two
                // empty slots pass.
                if (this.m_branches[i] != null && otherJoint.Branches[i] != null &&
                    !this.m_branches[i].Equals(otherJoint.Branches[i], comparisonMethod) ||
                    (this.m_branches[i] == null) ^ (otherJoint.Branches[i] == null))
                    return false;
            }

            // Reached only when the chords match and all six slots are either both empty or both
            // hold matching branches.
            return true;
        }

        public override ConnectionDesignFramework.Framework.IAssigner CreateAssigner(ConnectionDesignFramework.Framework.ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // The assigner is built by an inherited helper; this joint only passes the templates
            // on.
            return this.CreateTubularTrussAssigner(ConnectionClassTemplates);
        }

        #region IModelJointTubularChordBranches Members
        public IChord Chord
        {
            get
            {
                return this.m_chord;
            }
        }

        public IBranch Branch1
        {
            get
            {
                return this.m_branches[0];
            }
        }
        
        public IBranch Branch2
        {
            get
            {
                return this.m_branches[1];
            }
        }
        
        public IBranch Branch3
        {
            get
            {
                return this.m_branches[2];
            }
        }
        
        public IBranch Branch4
        {
            get
            {
                return this.m_branches[3];
            }
        }
        
        public IBranch Branch5
        {
            get
            {
                return this.m_branches[4];
            }
        }
        
        public IBranch Branch6
        {
            get
            {
                return this.m_branches[5];
            }
        }

        /// <summary>
        /// Returns the internal six-slot array itself, so its entries line up with Branch1–Branch6
        /// and may be null.
        /// </summary>
        public IBranch[] Branches
        {
            get
            {
                return this.m_branches;
            }
        }
        /// <summary>
        /// Each HasBranchN test is the null check on the matching slot, so it is true exactly when
        /// the orientation flag for that slot was set at construction.
        /// </summary>
        public bool HasBranch1
        {
            get
            {
                return this.m_branches[0] != null;
            }
        }

        public bool HasBranch2
        {
            get
            {
                return this.m_branches[1] != null;
            }
        }

        public bool HasBranch3
        {
            get
            {
                return this.m_branches[2] != null;
            }
        }

        public bool HasBranch4
        {
            get
            {
                return this.m_branches[3] != null;
            }
        }

        public bool HasBranch5
        {
            get
            {
                return this.m_branches[4] != null;
            }
        }

        public bool HasBranch6
        {
            get
            {
                return this.m_branches[5] != null;
            }
        }

        #endregion
    }
}
