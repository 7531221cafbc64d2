using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Сlass that has a collection of IModelJoint
    /// </summary>
    public class ModelJointCollection : IModelJointCollection
    {
        /// <summary>
        /// Add a new ModelJoint Class Instance to collection.
        /// </summary>
        /// <param name="Joint">New ModelJoint to be added.</param>
        public void Add(IModelJoint Joint)
        {
            // Null and duplicate joints are accepted and kept in insertion order.
            mItems.Add(Joint);
        }

        /// <summary>
        /// Get the ModelJoint at position Index.
        /// </summary>
        /// <param name="Index">Index - zero based.</param>
        /// <returns>IModelJoint.</returns>
        public IModelJoint this[int Index]
        {
            get
            {
                // Throws ArgumentOutOfRangeException when Index is outside 0 to Count - 1.
                return mItems[Index];
            }
        }

        /// <summary>
        /// Return the count of object in collection.
        /// </summary>
        public int Count
        {
            get
            {
                return mItems.Count;
            }
        }

        private readonly List<IModelJoint> mItems = new List<IModelJoint>();
    }
}
