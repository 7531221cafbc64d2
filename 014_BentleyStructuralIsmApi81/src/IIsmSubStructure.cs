using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Sub-Structure of a structural model.
    /// </summary>
    public interface IIsmSubStructure : IIsmObject
    {
        /// <summary>
        /// List of objects that are sub-structured in this sub-structure.
        /// </summary>
        IList<IIsmObject> Objects
        { get; set; }

        /// <summary>
        /// Gets the list objects of specifiec type in this ISM substructure.
        /// </summary>
        /// <param name="ismType">Type of the ism.</param>
        IList<IIsmObject> GetObjects(IsmObjectType? ismType);

        /// <summary>
        /// Assigns the specified ism object to this ism substructure.
        /// </summary>
        /// <param name="ismObject">The ism object to be associated with substructure.</param>
        void AssignObject(IIsmObject ismObject);

        /// <summary>
        /// Removes the object from this ism substructure if exists.
        /// </summary>
        /// <param name="ismObject">The ism object to be removed from the substructure.</param>
        void RemoveObject(IIsmObject ismObject);

        /// <summary>
        /// If the ism object assigned to substructure.
        /// </summary>
        /// <param name="ismObject">The ism object to be verified if assigned to the substructure.</param>
        /// <param name="includeChildren">if set to <c>true</c> then the children of the ism object shall be considered checking for its assignment.</param>
        bool IsObjectAssigned(IIsmObject ismObject, bool includeChildren);

        /// <summary>
        /// Copies the shadow Id case sensitive by name.
        /// </summary>
        bool CopyShadowIdByName();

        /// <summary>
        /// Converts the local coordinates of the ISM sub-structure to global.
        /// </summary>
        /// <param name="localCoordinateSystem">The local coordinate system.</param>
        void ToGlobalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);

        /// <summary>
        /// Converts the ISM sub-structure's global coordinates to local.
        /// </summary>
        /// <param name="localCoordinateSystem">The local coordinate system.</param>
        void ToLocalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);
    }
}
