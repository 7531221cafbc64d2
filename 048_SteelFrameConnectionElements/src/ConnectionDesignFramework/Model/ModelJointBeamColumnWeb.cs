/*
 * Models a beam framing into a column web, with an optional second beam on the opposite side. Each
 * member gets forces sized from the joint's load count. Whether the opposite beam exists is fixed
 * at construction, and HasOppositeConnection reports it. Equality checks fixity, then
 * opposite-beam presence, then compares the members through their own Equals with the caller's
 * comparison method. Assigner creation is handed to the base class's shear-moment combined
 * assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using Bentley.GeometryNET;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointBeamColumnWeb : SteelFrameModelJoint, IModelJointBeamColumnWeb
    {
        /// <summary>
        /// The column and beam are always created; the opposite beam exists only when
        /// HasOppositeBeam was true and otherwise stays null.
        /// </summary>
        private readonly Column m_column;
        private readonly Beam   m_beam;
        private readonly Beam   m_oppositeBeam;

        private bool            m_isFixed;
        private bool            m_isColumnEnd;

        //*******************************************************************************************************************************
        public ModelJointBeamColumnWeb ( int                                            ID, 
                                         IModelJointDesignLoadsInformation              LoadsData, 
                                         bool                                           HasOppositeBeam,
                                         ConnectionDesignFramework.Database.IConnectionDatabase              connectionDatabase,
                                         SteelFrameConnectionsClasses                   Classes         )
            : base ( ID, connectionDatabase, LoadsData, Classes )
        {
            // LoadsData.LoadsCount sizes each member's forces, so every member is built for the
            // same number of load conditions as the joint.
            m_column = new Column ( LoadsData.LoadsCount, connectionDatabase );
            m_beam   = new Beam   ( LoadsData.LoadsCount, connectionDatabase );

            if ( HasOppositeBeam )
                m_oppositeBeam = new Beam ( LoadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        { get { return JointType.BeamToColumnWeb; } }


        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint Joint, JointComparisonMethod ComparisonMethod )
        {
            if ( !( Joint is IModelJointBeamColumnWeb ) ) return false;

            var other = Joint as IModelJointBeamColumnWeb;

            // Fixity is compared first; the column-end flag is not compared
            // at all, so joints differing only in it count as equal.
            if ( m_isFixed != other.IsFixed )             return false;
            if ( HasOppositeConnection != other.HasOppositeConnection ) return false;
            // The opposite beam is compared only when this joint has one. Presence was matched on
            // the line above, so m_oppositeBeam is non-null here whenever the call is made.
            if ( HasOppositeConnection && !m_oppositeBeam.Equals ( other.OppositeBeam, ComparisonMethod ) ) return false;
            if ( !m_beam.Equals ( other.Beam, ComparisonMethod ) )    return false;
            // Beam and column are compared with the same comparison method the caller passed; the
            // first mismatch returns false.
            if ( !m_column.Equals ( other.Column, ComparisonMethod ) ) return false;

            return true;
        }

        //*******************************************************************************************************************************
        public override ConnectionDesignFramework.Framework.IAssigner CreateAssigner ( ConnectionDesignFramework.Framework.ConnectionClassTemplate[]  ConnectionClassTemplates )
        {
            return CreateShearMomentCombinedAssigner ( ConnectionClassTemplates );
        }


        //*******************************************************************************************************************************
        //*******************************************************************************************************************************
        public bool AreMembersPrismatic
        { get { return m_column.MemberType == MemberSectionType.Prismatic && m_beam.MemberType == MemberSectionType.Prismatic; } }

        /// <summary>
        /// Only the column and main beam are checked. The opposite beam is consulted neither here
        /// nor in AreMembersPrismatic.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        { get { return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember; } }

        public IColumn Column
        { get { return m_column; } }

        public IBeam Beam
        { get { return m_beam; } }

        public IBeam OppositeBeam
        { get { return m_oppositeBeam; } }

        /// <summary>
        /// Derived from whether the opposite beam is null, so it always agrees with what the
        /// constructor created.
        /// </summary>
        public bool HasOppositeConnection
        { get { return m_oppositeBeam != null; } }

        public bool IsFixed
        {
            get { return m_isFixed; }
            set { m_isFixed = value; }
        }

        /// <summary>
        /// Stored and exposed, but neither Equals nor JointType reads it.
        /// </summary>
        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set { m_isColumnEnd = value; }
        }
    }
}
