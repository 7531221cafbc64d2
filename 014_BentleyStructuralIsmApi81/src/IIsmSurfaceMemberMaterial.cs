using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Material for Surface Member and Surface Member Region analysis behaviors.
    /// </summary>
    public interface IIsmSurfaceMemberMaterial : IIsmMaterial
    {
        /// <summary>
        /// Surface Members using this material (as overall default).
        /// </summary>
        IList<IIsmSurfaceMember> UsedBySurfaceMembers
        { get; }

        /// <summary>
        /// Surface Member Modifiers using this material.
        /// </summary>
        IList<IIsmSurfaceMemberModifier> UsedBySurfaceMemberModifiers
        { get; }

        /// <summary>
        /// True if the material includes its own thickness. False if thickness is taken from Member.
        /// </summary>
        bool IncludesThickness
        { get; }
    }
}
