using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A structure member that supports others - such as a column or a shear wall.
    /// </summary>
    public interface IIsmSupportMember : IIsmMember
    {
        /// <summary>
        /// The Spanning Members that this Support Member is indicating are in its location.
        /// </summary>
        IList<IIsmSpanningMember> RepresentedMembers
        { get; set; }

        /// <summary>
        /// Indicates that a Spanning Member is in the location of this Support Member unless otherwise indicated.
        /// </summary>
        /// <param name="member"></param>
        bool AddRepresentedMember(IIsmSpanningMember member);

        /// <summary>
        /// Removes a Spanning Member from the list of Spanning Members in this Support Member's location.
        /// </summary>
        /// <param name="member"></param>
        bool RemoveRepresentedMember(IIsmSpanningMember member);
    }
}
