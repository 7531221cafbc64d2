using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmModelFilter
    {
        /// <summary>
        /// Receives the initializer string passed to IIsmModel.LoadShadowModel.
        /// </summary>
        void Initialize(string initializer);

        /// <summary>
        /// This method will be called with an initial pseudo-model that only contains certain object categories.
        /// It should ensure that the file contains any objects needed for analysis.
        /// </summary>
        void FilterModel(IIsmApi ismApi, IIsmModel ismModel);

        /// <summary>
        /// This method should return a list of object categories for which objects should be included
        /// in the pseudo-model that is given to the FilterModel method.
        /// </summary>
        IList<IsmObjectType> GetPreFilterTypeList();
    }

}
