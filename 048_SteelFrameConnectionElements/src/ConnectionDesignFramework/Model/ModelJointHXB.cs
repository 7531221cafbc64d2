/*
 * Models a joint of four horizontal braces, all created up front with forces sized from the
 * joint's load count. The braces sit in a fixed four-slot array; Braces exposes it directly, and
 * Brace1 to Brace4 read it by index. Equality compares the slots pairwise in order with the
 * caller's comparison method. Assigner creation uses the base class's gusset assigner.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointHXB : SteelFrameModelJoint, IModelJointHXB
    {
        /// <summary>
        /// Length is four, and the constructor fills every slot, so none is null on this side.
        /// </summary>
        private readonly HorizontalBrace[]         m_braces = new HorizontalBrace[4];

        //*******************************************************************************************************************************
        public ModelJointHXB ( int                                          ID, 
                               IModelJointDesignLoadsInformation            LoadsData, 
                               ConnectionDesignFramework.Database.IConnectionDatabase            connectionDatabase,
                               SteelFrameConnectionsClasses                 Classes        )
            : base ( ID, connectionDatabase, LoadsData, Classes )
        {
            m_braces[0] = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
            m_braces[1] = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
            m_braces[2] = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
            m_braces[3] = new HorizontalBrace ( LoadsData.LoadsCount, connectionDatabase );
        }

        //*******************************************************************************************************************************
        public override JointType JointType
        { get { return JointType.HorizontalXBraces; } }

        
        //*******************************************************************************************************************************
        public override bool Equals ( IModelJoint Joint, JointComparisonMethod ComparisonMethod )
        {
            if ( !( Joint is IModelJointHXB ) ) return false;

            var other = Joint as IModelJointHXB;

            // This joint's length of four is used to index other.Braces, so the other array needs
            // at least four entries. Order matters: the same braces in swapped slots do not match.
            for ( int i = 0; i < m_braces.Length; i++ )
            {
                // Fails if a pair differs or if exactly one slot is null. The null test can only
                // be triggered by the other joint's slots.
                if ( ( m_braces[i] != null && other.Braces[i] != null && !m_braces[i].Equals ( other.Braces[i], ComparisonMethod ) ) ||
                       ( m_braces[i] == null ^ other.Braces[i] == null ) )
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
        public IHorizontalBrace[] Braces
        {
            get
            {
                // Hands out the internal array, not a copy. Because of array covariance, storing
                // an IHorizontalBrace that is not a HorizontalBrace into it throws
                // ArrayTypeMismatchException.
                IHorizontalBrace[] result = m_braces;

                return result;
            }
        }
        //-------------------------------------------
        public IHorizontalBrace Brace1
        { get { return m_braces[0]; } }
        //-------------------------------------------
        public IHorizontalBrace Brace2
        { get { return m_braces[1]; } }
        //-------------------------------------------
        public IHorizontalBrace Brace3
        { get { return m_braces[2]; } }
        //-------------------------------------------
        public IHorizontalBrace Brace4
        { get { return m_braces[3]; } }
    }
}
