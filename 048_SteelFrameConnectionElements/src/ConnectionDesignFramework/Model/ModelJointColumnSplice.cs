/*
 * Models a column splice joint made of a top column and a bottom column, both always created with
 * the joint's load count and database. Equals requires the other joint to be a splice, then checks
 * the bottom column and the top column with the given method. IsFixed is stored but not compared.
 * CreateAssigner hands design to the base class's combined shear-moment assigner, and the
 * aggregate properties require both columns to pass.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using System;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointColumnSplice : SteelFrameModelJoint, IModelJointColumnSplice
    {
        readonly                    Column                      m_topColumn     ;
        readonly                    Column                      m_bottomColumn  ;
        bool                        m_isFixed       ;

        /// <summary>
        /// The bottom column is checked before the top one, and either failing returns false.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnSplice))
            {
                return false;
            }

            var other = Joint as IModelJointColumnSplice;

            //Ensure column is compatible
            if (!m_bottomColumn.Equals(other.BottomColumn, ComparisonMethod))
            {
                return false;
            }

            if (!m_topColumn.Equals(other.TopColumn, ComparisonMethod))
            {
                return false;
            }

            return true;
        }

        public ModelJointColumnSplice(
            int ID,
            IModelJointDesignLoadsInformation        LoadsData,
            Database.IConnectionDatabase            connectionDatabase,
            SteelFrameConnectionsClasses            Classes) : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_topColumn     = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_bottomColumn  = new Column(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType => JointType.ColumnSplice;


        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }
        
        public bool AreMembersPrismatic
        {
            get
            {
                return (m_topColumn.MemberType == MemberSectionType.Prismatic) && (m_bottomColumn.MemberType == MemberSectionType.Prismatic);
            }
        }


        /// <summary>
        /// A column whose section lookup yields null reports false here, which makes the whole
        /// result false.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                return m_bottomColumn.SymmetricFlangesMember && m_topColumn.SymmetricFlangesMember;
            }
        }

        /// <summary>
        /// Compares only the two section names, as strings with ordinal ==. Material, member type
        /// and angles are ignored, so columns with the same section name but different materials
        /// count as equal here.
        /// </summary>
        public bool AreMembersEqual
        {
            get
            {
                return m_topColumn.Section == m_bottomColumn.Section;
            }
        }

        public IColumn TopColumn => m_topColumn;

        public IColumn BottomColumn => m_bottomColumn;

        /// <summary>
        /// A settable flag that Equals does not consult.
        /// </summary>
        public bool IsFixed { get => m_isFixed; set => m_isFixed = value; }
    }
}
