/*
 * Helpers for SlotDirection: swapping the two directions and testing for ParallelToForce.
 */
namespace SteelFrameConnectionElements
{
    public static class SlotDirectionExtension
    {
        public static SlotDirection Tranposed( this SlotDirection s )
        {
            switch (s)
            {
                case SlotDirection.ParallelToForce:
                    return SlotDirection.TransverseToForce;
                case SlotDirection.TransverseToForce:
                    return SlotDirection.ParallelToForce;
                // Any other value maps to ParallelToForce rather than failing.
                default:
                    return SlotDirection.ParallelToForce;
            }
        }

        /// <summary>
        /// Only ParallelToForce counts as vertical; every other value gives false.
        /// </summary>
        public static bool IsVertical(this SlotDirection s)
        {
            return s == SlotDirection.ParallelToForce;
        }
    }
}
