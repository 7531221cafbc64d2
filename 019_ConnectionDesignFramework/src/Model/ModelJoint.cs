using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The class is the abstract base class for the classes that represent different joins in a frame. 
    /// Derived classes should implement <see cref="IModelJoint"/> functions in order to work with any framework connections.
    /// </summary>
    public abstract class ModelJoint : IModelJoint
    {
        object mDesignParameters = null;        // Item data beyond what the fw needs, if any
        readonly int mID;                       // unique identifier set by the host application


        /// <summary>
        /// Constructor sets the properties.
        /// </summary>
        /// <param name="ID">The identifier that is set by client program.</param>
        public ModelJoint(int ID)
        {
            mID = ID;
        }

        #region IModelJoint implementation
        /// <summary>
        /// Сompares current ModelJoint object with the specified ModelJoint object 
        /// </summary>
        /// <param name="Joint">Joint - The ModelJoint object to compare with</param>
        /// <param name="ComparisonMethod">ComparisonMethod - Mode of comparation between two frame joints in Model</param>
        /// <returns></returns>
        public abstract bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod);
        /// <summary>
        /// Creation of IAssigner pattern.
        /// </summary>
        /// <param name="ConnectionClassTemplates">Indicated ConnectionClassTemplates.</param>
        /// <returns></returns>
        public abstract IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates);
        /// <summary>
        /// Checking the connection Information.
        /// </summary>
        /// <param name="Assigner">Created fromework connection.</param>
        /// <param name="ConnectionClassDesignData">Connection Class desing Data.</param>
        /// <returns></returns>
        public abstract AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData);
        #endregion IModelJoint implementation

        #region Properties
        /// <summary>
        /// Gets the identifier set by the client program
        /// </summary>
        public int ID { get { return mID; } }

        /// <summary>
        /// Gets/sets the data, if any, beyond what the framework needs to know about to complete its work.
        /// </summary>
        public object DesignParameters { get { return mDesignParameters; } set { mDesignParameters = value; } }

        /// <summary>
        /// Determines whether to consider loads for a particular model joint.
        /// </summary>
        /// <returns></returns>
        public virtual bool ConsiderLoads { get { return true; } }

        #endregion

        #region overrides
        /// <summary>
        /// Gets the hash code of the value of its ID property
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash uses only ID, so joints that Equals treats as equal need the same ID, or
            // hashed collections will miss them.
            return mID;
        }

        /// <summary>
        /// Return the Boolean value whether the created one equals with selected otherwise.
        /// </summary>
        /// <param name="obj">Indicated the object which should be compared.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            IModelJoint j = obj as IModelJoint;

            if (j == null)
                return false;

            // Object equality always uses strict comparison. The looser comparison methods are
            // only reached through the two-argument Equals.
            return Equals(j, JointComparisonMethod.Strict);
        }

        #endregion overrides
    }
}
