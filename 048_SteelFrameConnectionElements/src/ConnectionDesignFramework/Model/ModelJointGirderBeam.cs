/*
 * Models a beam framing into a girder, with an optional opposite beam created only when
 * HasOppositeBeam is true. Equals checks the main beam first. It then requires both joints to
 * agree on having an opposite beam, compares it when both do, and checks the girder last. IsFixed
 * is stored but not compared. CreateAssigner uses the base class's combined shear-moment assigner.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;



namespace ConnectionDesignFramework.Model
{
    public class ModelJointGirderBeam : SteelFrameModelJoint, IModelJointGirderBeam
    {
        readonly Girder             m_girder;
        readonly Beam               m_beam;
        /// <summary>
        /// Null when the joint has no opposite connection; HasOppositeConnection is derived from
        /// this field alone.
        /// </summary>
        readonly Beam               m_oppositeBeam;

        bool m_isFixed;

        public ModelJointGirderBeam(
            int ID,
            IModelJointDesignLoadsInformation        LoadsData,
            bool                                     HasOppositeBeam,
            Database.IConnectionDatabase             connectionDatabase,
            SteelFrameConnectionsClasses            Classes) : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_girder = new Girder(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);

            if (HasOppositeBeam)
            {
                m_oppositeBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            }
        }

        public override JointType JointType => JointType.BeamToGirder;

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointGirderBeam))
            {
                return false;
            }

            var other = Joint as IModelJointGirderBeam;

            if (!m_beam.Equals(other.Beam, ComparisonMethod))
            {
                return false;
            }

            // If both joints have an opposite beam, the two must match. If only one has it, the
            // joints differ, and if neither has it, the check passes.
            if (HasOppositeConnection && other.HasOppositeConnection)
            {
                if(!m_oppositeBeam.Equals(other.OppositeBeam, ComparisonMethod))
                {
                    return false;
                }
            }                    
            else if (HasOppositeConnection != other.HasOppositeConnection)
            {
                return false;
            }

            if (!m_girder.Equals(other.Girder, ComparisonMethod))
            {
                return false;
            }

            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// The opposite beam is ignored, so its member type never changes this result.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                return ((m_beam.MemberType == MemberSectionType.Prismatic) && (m_girder.MemberType == MemberSectionType.Prismatic));
            }
        }

        /// <summary>
        /// The opposite beam is not checked here either, only the girder and the main beam.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                return m_girder.SymmetricFlangesMember && m_beam.SymmetricFlangesMember;
            }
        }

        public IGirder Girder => m_girder;

        public IBeam Beam => m_beam;

        public IBeam OppositeBeam => m_oppositeBeam;

        public bool HasOppositeConnection => m_oppositeBeam != null;

        public bool IsFixed { get => m_isFixed; set => m_isFixed = value; }
    }
}
