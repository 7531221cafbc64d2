/*
 * Models a girder with an optional beam and a horizontal brace, all built with forces sized from
 * the joint's load count. The girder and brace are always created, while the beam exists only when
 * requested at construction; HasBeam reports that. Equality compares the three members in turn,
 * and a member present on one side but missing on the other is a mismatch. Assigner creation uses
 * the base class's gusset assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointHBBB : SteelFrameModelJoint, IModelJointHBBB
    {
        private readonly Beam                m_girder;
        private readonly Beam                m_beam;
        /// <summary>
        /// Compared through HorizontalBrace.Equals, which ignores length, setback and the brace's
        /// connection flags.
        /// </summary>
        private readonly HorizontalBrace     m_brace;

        //*******************************************************************************************************************************
        public ModelJointHBBB ( int                                  ID, 
                                IModelJointDesignLoadsInformation    LoadsData, 
                                ConnectionDesignFramework.Database.IConnectionDatabase    connectionDatabase,
                                bool                                 HasBeam,
                                SteelFrameConnectionsClasses         Classes        ) : base ( ID, connectionDatabase, LoadsData, Classes )
        {
            m_girder   = new Beam ( LoadsData.LoadsCount, connectionDatabase );

            // When HasBeam is false, the beam field stays null and the HasBeam property reports
            // false.
            if ( HasBeam )
                m_beam = new Beam ( LoadsData.LoadsCount, connectionDatabase );

            m_brace   = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        { get { return JointType.HorizontalBeamsBrace; } }

        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint Joint, JointComparisonMethod ComparisonMethod )
        {
            if ( !( Joint is IModelJointHBBB ) ) return false;

            var other = Joint as IModelJointHBBB;

            // All three members follow the same rule: fail if both exist and differ, or if exactly
            // one is null (XOR); both null passes. The girder and brace are never null on this
            // side, but the other joint's may be.
            if ( ( m_girder != null && other.Girder != null && !m_girder.Equals ( other.Girder, ComparisonMethod ) ) ||
                       ( m_girder == null ^ other.Girder == null ) )
                return false;

            if ( ( m_beam != null && other.Beam != null && !m_beam.Equals ( other.Beam, ComparisonMethod ) ) ||
                   ( m_beam == null ^ other.Beam == null ) )
                return false;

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
        public IBeam Girder
        { get { return m_girder; } }

        public IBeam Beam
        { get { return m_beam; } }

        public IHorizontalBrace Brace
        { get { return m_brace; } }

        /// <summary>
        /// Not part of Equals, so joints that differ only in this flag count as equal.
        /// </summary>
        public bool BraceAtOppositeQuadrant { get; set; }

        public bool HasBeam
        { get { return m_beam != null; } }
    }
}
