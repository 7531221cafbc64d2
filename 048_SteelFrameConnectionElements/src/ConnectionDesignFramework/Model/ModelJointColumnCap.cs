/*
 * Models a beam meeting a column; both members always exist, and their forces are sized from the
 * joint's load count. The joint type is not fixed: it is worked out from the column's state each
 * time it is read, so changing the column after construction changes the reported type. Equality
 * compares the beam, then the column, with the caller's comparison method. Assigner creation goes
 * to the base class's shear-moment combined assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using Bentley.GeometryNET;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointColumnCap : SteelFrameModelJoint, IModelJointColumnCap
    {
        private readonly Column m_column;
        private readonly Beam   m_beam;

        //*******************************************************************************************************************************
        public ModelJointColumnCap ( int                                            ID, 
                                     IModelJointDesignLoadsInformation              LoadsData, 
                                     ConnectionDesignFramework.Database.IConnectionDatabase              connectionDatabase,
                                     SteelFrameConnectionsClasses                   Classes         )
            : base ( ID, connectionDatabase, LoadsData, Classes )
        {
            m_column = new Column ( LoadsData.LoadsCount, connectionDatabase );
            m_beam   = new Beam   ( LoadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        {
            // Column-cap status takes priority; otherwise the column's orientation picks the case.
            // For example, IsColumnCap false with ColumnOrientation Longitudinal gives
            // BeamToColumnFlange, and any other orientation gives BeamToColumnWeb.
            get
            {
                if ( m_column.IsColumnCap )
                    return JointType.ColumnCap;
                else
                {
                    if ( m_column.ColumnOrientation == SteelFrameConnectionElements.SupportOrientation.Longitudinal )
                        return JointType.BeamToColumnFlange;
                    else
                        return JointType.BeamToColumnWeb;
                }
            }
        }

        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint Joint, JointComparisonMethod ComparisonMethod )
        {
            // The match is made by interface, not by the JointType value computed above, so two
            // joints reporting different types can still be compared member by member.
            if ( !( Joint is IModelJointColumnCap ) ) return false;

            var other = Joint as IModelJointColumnCap;

            // The beam is compared before the column, and the first mismatch returns false.
            if ( !m_beam.Equals ( other.Beam, ComparisonMethod ) )    return false;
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
        /// Both members are non-null for the joint's whole life, since the constructor always
        /// creates them.
        /// </summary>
        public IColumn Column
        { get { return m_column; } }

        public IBeam Beam
        { get { return m_beam; } }

        public bool AreSymmetricFlangesMembers
        { get { return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember; } }
    }
}
