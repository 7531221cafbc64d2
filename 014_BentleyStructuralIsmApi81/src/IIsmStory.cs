using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Story of a structural model, also known as a level or a floor.
    /// </summary>
    public interface IIsmStory : IIsmObject
    {
        /// <summary>
        /// Copies the shadow id case sensitive by story name.
        /// </summary>
        bool CopyShadowIdByName();

        /// <summary>
        /// Adds the specified grid to the collection of grids. No duplicates are allowed.
        /// </summary>
        bool AddGrid(IIsmGrid grid);

        /// <summary>
        /// Removes the specified grid from the grid collection if found.
        /// </summary>
        bool RemoveGrid(IIsmGrid grid);

        /// <summary>
        /// The grid which use this story by convention.
        /// </summary>
        IList<IIsmGrid> Grids
        { get; set; }

        /// <summary>
        /// The elevation of the story used for calculations and reporting. 
        /// The design model elevation datum is used. 
        /// Note that using this elevation for document reporting should be avoided, because those may use a different datum.
        /// </summary>
        double? ReferenceElevation
        { get; set; }

        /// <summary>
        /// Members that are considered "on" this story (by convention).
        /// </summary>
        IList<IIsmMember> MembersOn
        { get; }

        /// <summary>
        /// Assign the story to a substructure.
        /// </summary>
        /// <param name="ismSubStructure">The given substructure.</param>
        /// <param name="includeGrids">Specifies whether to include the grids within the substructure assignment.</param>
        /// <param name="includeMembersOn">Specifies whether to include the members in story within the substructure assignment.</param>
        void AssignToSubStructure(IIsmSubStructure ismSubStructure, bool includeGrids, bool includeMembersOn);
    }
}
