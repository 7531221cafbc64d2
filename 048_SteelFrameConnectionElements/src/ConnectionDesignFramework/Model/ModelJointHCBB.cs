/*
 * Models a column with optional right and front beams and a horizontal brace, each member built
 * with forces sized from the joint's load count. The column and brace always exist. Each beam
 * exists only when its constructor flag is true, and HasRightBeam and HasFrontBeam read that from
 * the null state. Equality checks the column, right beam, front beam, then brace with the caller's
 * comparison method. Assigner creation uses the base class's gusset assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointHCBB : SteelFrameModelJoint, IModelJointHCBB
    {
        /// <summary>
        /// Null when the matching constructor flag was false.
        /// </summary>
        private readonly Beam                 m_rightBeam;
        private readonly Beam                 m_frontBeam;
        private readonly Column               m_column;
        private readonly HorizontalBrace      m_brace;

        //*******************************************************************************************************************************
        public ModelJointHCBB ( int                                 ID, 
                                IModelJointDesignLoadsInformation   LoadsData, 
                                bool                                HasRightBeam,
                                bool                                HasFrontBeam,
                                ConnectionDesignFramework.Database.IConnectionDatabase   connectionDatabase,
                                SteelFrameConnectionsClasses        Classes        )
            : base ( ID, connectionDatabase, LoadsData, Classes )
        {
            // The column and brace are created unconditionally, so only the two beams can be
            // absent.
            m_column  = new Column ( LoadsData.LoadsCount, connectionDatabase );

            if ( HasRightBeam )
                m_rightBeam = new Beam ( LoadsData.LoadsCount, connectionDatabase );

            if ( HasFrontBeam )
                m_frontBeam = new Beam ( LoadsData.LoadsCount, connectionDatabase );
        
            m_brace   = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        { get { return JointType.HorizontalColumnBeamsBrace; } }


        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint Joint, JointComparisonMethod ComparisonMethod )
        {
            if ( !( Joint is IModelJointHCBB ) ) return false;

            var other = Joint as IModelJointHCBB;

            // The column is compared without the presence test used for the members below;
            // other.Column is passed to Column.Equals as it is.
            if ( !m_column.Equals ( other.Column, ComparisonMethod ) ) return false;

            // Beams follow the presence rule: both present and unequal fails, exactly one present
            // fails (XOR), both absent passes. For example, a joint with only a right beam never
            // equals one with only a front beam.
            if ( ( m_rightBeam != null && other.RightBeam != null && !m_rightBeam.Equals ( other.RightBeam, ComparisonMethod ) ) ||
                    ( m_rightBeam == null ^ other.RightBeam == null ) )
                return false;

            if ( ( m_frontBeam != null && other.FrontBeam != null && !m_frontBeam.Equals ( other.FrontBeam, ComparisonMethod ) ) ||
                   ( m_frontBeam == null ^ other.FrontBeam == null ) )
                return false;

            // The brace goes through HorizontalBrace.Equals, so braces that differ only in length,
            // setback or connection flags still match.
            if ( ( m_brace != null && other.Brace != null && !m_brace.Equals ( other.Brace, ComparisonMethod ) ) ||
                   ( m_brace == null ^ other.Brace == null ) )
                return false;

            return true;
        }
        
        //*******************************************************************************************************************************
        public override ConnectionDesignFramework.Framework.IAssigner CreateAssigner ( ConnectionDesignFramework.Framework.ConnectionClassTemplate[]  ConnectionClassTemplates )
        {
            return CreateGussetAssigner ( ConnectionClassTemplates );        	
        }
        
        
        //*******************************************************************************************************************************
        //*******************************************************************************************************************************
        public IBeam RightBeam
        { get { return m_rightBeam; } }

        public IBeam FrontBeam
        { get { return m_frontBeam; } }
        
        public IColumn Column
        { get { return m_column; } }

        public IHorizontalBrace Brace
        { get { return m_brace; } }

        public bool HasRightBeam
        { get { return m_rightBeam != null; } }

        public bool HasFrontBeam
        { get { return m_frontBeam != null; } }
    }
}
