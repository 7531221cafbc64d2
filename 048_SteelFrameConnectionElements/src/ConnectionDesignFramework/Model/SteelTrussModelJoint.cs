using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Model;


namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// SteelTrussModelJoint : container for the Joints in a structural model  that are detected as a SteelTrussModelJoints
    /// </summary>
    public abstract class SteelTrussModelJoint : ModelJoint, ISteelTrussModelJoint
    {
        // Public interface

        /// <summary>
        /// Abstract definition of the joint type
        /// </summary>
        public abstract TrussJointType JointType { get; }
        /// <summary>
        /// connect classes data on the connector type delegate
        /// </summary>
        /// <param name="classData"></param>
        /// <returns></returns>
        private TrussConnectorType GetConnectorType(IConnectionClassData classData)
        {
            // Looks up this joint's class data for the given class and returns its truss connector
            // type; passed as a delegate so the factory can sort templates by connector type
            // without holding the class table.
            return m_classes.ClassData(classData).ConnectorType;
        }

        /// <summary>
        /// Creates the assigner factory for the list of classes, using the connector type of each class
        /// </summary>
        /// <param name="ConnectionClassTemplates"></param>
        private TrussConnectionAssignerFactory CreateConnectionAssignerCreator(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // The method group GetConnectorType binds to this instance, so the factory reads the
            // classes supplied to this joint's constructor.
            return new TrussConnectionAssignerFactory(ConnectionClassTemplates, GetConnectorType);

        }

        /// <summary>
        /// Create and assigner to assign the truss joint properties to the classes it may use  
        /// </summary>
        /// <param name="ConnectionClassTemplates"></param>
        /// <returns></returns>
        protected IAssigner CreateTubularTrussAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // A new factory is built on every call; nothing is cached between calls, so each
            // assigner sees the templates passed in.
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateTubularTrussAssigner();
        }


        // Private data



        private readonly IConnectionDatabase m_connectionDataBase;
        /// <summary>
        /// Loads, database and classes are set once in the constructor and never reassigned; the
        /// constructor does not check them for null.
        /// </summary>
        private readonly IModelJointDesignLoadsInformation m_loadsData;
        private readonly SteelTrussConnectionsClasses m_classes;

        /// <summary>
        /// Constructor of the truss model joint
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="connectionDataBase"></param>
        /// <param name="loadsData"></param>
        /// <param name="classes"></param>
        public SteelTrussModelJoint(int ID, IConnectionDatabase connectionDataBase, IModelJointDesignLoadsInformation loadsData, SteelTrussConnectionsClasses classes) : base(ID)
        {
            // Fields are stored in a different order from the parameters; the base constructor
            // receives only the ID.
            m_loadsData = loadsData;
            m_connectionDataBase = connectionDataBase;
            m_classes = classes;

        }

        /// <summary>
        /// CheckConnections
        /// </summary>
        /// <param name="assigner"></param>
        /// <param name="connectionClassDesignData"></param>
        /// <returns></returns>
        public override AssignerAction CheckConnections(IAssigner assigner, IConnectionClassDesignData connectionClassDesignData)
        {
            // The result comes from the assigner alone; this joint adds no check of its own before
            // or after TryAssign.
            return assigner.TryAssign(connectionClassDesignData);
        }





        /// <summary>
        /// Loads on the joint 
        /// </summary>
        public IModelJointDesignLoadsInformation LoadsData => m_loadsData;
        /// <summary>
        /// Pointer on the connections data base  
        /// </summary>
        public IConnectionDatabase ConnectionDataBase => m_connectionDataBase;
    };
}
