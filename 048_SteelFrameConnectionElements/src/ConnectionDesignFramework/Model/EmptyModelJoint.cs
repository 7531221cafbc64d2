using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// EmptyModelJoint : container for the Joints in a structural Model that are identified as "empty" 
    /// (meaning with no elements connected, another purpose consist in providing a standard model joint to which other joints can be compared to.
    /// </summary>
    public class EmptyModelJoint : SteelFrameModelJoint,IEmptyModelJoint
    {
        // Public interface

        /// <summary>
        /// Constructor of the empty model join
        /// </summary>
        /// <param name="iD"></param>
        /// <param name="loadsData"></param>
        /// <param name="connectionDatabase"></param>
        /// <param name="classes"></param>
        public EmptyModelJoint(int iD, IModelJointDesignLoadsInformation loadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses classes)
           : base(iD, connectionDatabase, loadsData, classes)
        {
            // This class keeps its own reference to the classes, typed as
            // SteelFrameConnectionsClasses, so GetConnectorType can read frame connector types
            // without relying on what the base class stores.
            m_classes = classes;
        

        }

        /// <summary>
        /// Provides the joint type for the empty joints
        /// </summary>
        public override JointType JointType => JointType.Empty;

        /// <summary>
        /// Connects classes data on the connector type pointed by the connector type delegate
        /// </summary>
        /// <param name="classData"></param>
        /// <returns></returns>
        private ConnectorType GetConnectorType(IConnectionClassData classData)
        {
            // Returns the frame connector type for the class; the factory below uses it through a
            // delegate to choose assigners.
            return m_classes.ClassData(classData).ConnectorType;
        }
        /// <summary>
        /// Creates the assigner factory for the list of classes, using the connector type of each class
        /// </summary>
        /// <param name="ConnectionClassTemplates"></param>
        private ConnectionAssignerFactory CreateConnectionAssignerCreator(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Each call builds a fresh factory over the given templates, bound to this joint's
            // class table.
            return new ConnectionAssignerFactory(ConnectionClassTemplates, GetConnectorType);

        }
        /// <summary>
        /// The empty joint creates a combined assigner that handles the assignemnt of the joint data to other connections
        /// on the basis of class data
        /// </summary>
        /// <param name="ConnectionClassTemplates"></param>
        /// <returns></returns>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Empty joints use the combined assigner, so the joint data is offered to the
            // connections of every class given.
            return  CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateCombinedAssigner();

        }

        /// <summary>
        /// An empty model joint equals any other empty model joint
        /// </summary>
        /// <returns></returns>

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // Matches any joint that implements IEmptyModelJoint, whatever its ID or the
            // comparison method; a null argument returns false.
            return Joint as IEmptyModelJoint != null;
        }


        /// <summary>
        /// EmptyModelJoints do not have a loads data attached
        /// </summary>
        public override bool ConsiderLoads => false;


        // Private data  


        private readonly SteelFrameConnectionsClasses m_classes;
    };
}
