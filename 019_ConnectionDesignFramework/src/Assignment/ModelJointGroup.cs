using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Assignment
{
    /// <summary>
    /// The class represents assign for group of model joints.
    /// The group consists of model joints that can be represent by one connection assigner:
    /// all joints should belong to one connection class and have the same model type.
    /// </summary>
    internal class ModelJointGroup
    {
        private readonly List<IModelJoint> mJoints = new List<IModelJoint>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="FirstJoint">First Model Joint</param>
        public ModelJointGroup(IModelJoint FirstJoint)
        {
            // A group is never empty, so FirstJoint is always valid, unless the joint passed in is
            // null.
            mJoints.Add(FirstJoint);
        }
        #region Methods

        /// <summary>
        /// It adds an instance of IModelJoint at the end of ModelJointGroup
        /// </summary>
        /// <param name="Joint">Joint - ModelJoint to be added.</param>
        public void Add(IModelJoint Joint)
        {
            mJoints.Add(Joint);
        }

        /// <summary>
        /// Get the ModelJointGroup count
        /// </summary>
        public int Count { get { return mJoints.Count; } }

        /// <summary>
        /// Gets the instance of ModelJoint based on index position of ModelJointGroup
        /// </summary>
        /// <param name="Index">Index is the index position of ModelJointGroup</param>
        /// <returns></returns>
        public IModelJoint this[int Index] { get { return mJoints[Index]; } }

        /// <summary>
        /// Gets the first ModelJoint instance of ModelJointGroup.
        /// </summary>
        public IModelJoint FirstJoint
        {
            get { return mJoints[0]; }
        }
        /// <summary>
        /// Exports a collection that stores the instance of ModelJointGroup.
        /// </summary>
        /// <returns>Collection of IModelJoint</returns>
        public IEnumerator<IModelJoint> GetEnumerator()
        {
            // Enumerates the live list, so adding a joint during enumeration throws
            // InvalidOperationException.
            return mJoints.GetEnumerator();
        }

        /// <summary>
        /// Converts ModelJointGroup to array.
        /// </summary>
        /// <returns>ModelJointGroup to Array</returns>
        public IModelJoint[] ToArray()
        {
            // Returns a copy, so changes to the array do not affect the group.
            return mJoints.ToArray();
        }

        #endregion
    }
}
