using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmNode : IIsmObject, IIsmPropertyHolder
    {
        // The calling application is responsible for deleting the members that use this node (by calling RemoveMember)

        bool CopyShadowId(double tolerance);

        /// <summary>
        /// The point where the node sits.
        /// </summary>
        IIsmPoint3D Location { get; set; }

        /// <summary>
        /// The members that use this node.
        /// </summary>
        IList<IIsmMember> Members { get; set; }

        IList<IIsmNodeLink> NodeLinks { get; }
        bool AddMember(IIsmMember member);
        void AddMembers(IList<IIsmMember> members);
        bool RemoveMember(IIsmMember member);

        // returns true if any of the members that use this node are assigned to the specified story
        bool TouchesStory(IIsmStory story);

        // returns a list of all stories that have a member that use this node
        IList<IIsmStory> StoriesTouched();
    }
}
