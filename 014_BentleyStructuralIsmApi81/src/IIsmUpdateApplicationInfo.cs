using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The information about changes to a structural model.
    /// </summary>
    public interface IIsmUpdateApplicationInfo
    {
        /// <summary>
        /// The model as it was before it was updated.
        /// </summary>
        IIsmModel OriginalModel
        { get; }

        /// <summary>
        /// The model after is was updated.
        /// </summary>
        IIsmModel UpdatedModel
        { get; }

        /// <summary>
        /// Objects that are in the updated version of the Model but not in the original.
        /// </summary>
        IList<IIsmObject> AddedObjects
        { get; }

        /// <summary>
        /// Objects that are in the original version of the Model but no longer in the updated version.
        /// </summary>
        IList<IIsmObject> RemovedObjects
        { get; }
        
        /// <summary>
        /// Objects that may be in the original and updated versions of the Model but appear to have different reference to the other objects.
        /// </summary>
        IList<IIsmObject> ModifiedObjects
        { get; }
    }
}
