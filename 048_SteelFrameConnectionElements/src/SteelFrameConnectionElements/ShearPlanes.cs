/*
 * No member is 0, so default(ShearPlanes) matches no name, and One and Two carry the numbers their
 * names state.
 */
namespace SteelFrameConnectionElements
{
    public enum ShearPlanes { One = 1, Two = 2, Continuous = 3, Staggered = 4 }

}
