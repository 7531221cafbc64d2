namespace AISCSpecifications
{
    public static class SlotDirectionExtension
    {
        /// <summary>
        /// A slot parallel to the force is taken as a vertical slot.
        /// </summary>
        public static bool IsVertical(this SlotDirection s)
        {
            return s == SlotDirection.ParallelToForce;
        }
    }
}
