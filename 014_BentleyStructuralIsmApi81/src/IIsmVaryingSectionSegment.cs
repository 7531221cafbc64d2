using System;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A mid-point in a tapered section.
    /// </summary>
    public interface IIsmVaryingSectionSegment : IIsmSubObject
    {
        /// <summary>
        /// The index of the Segment along the Segments of the Varying section.
        /// </summary> 
        int Index
        { get; }

        /// <summary>
        /// The Varying Section being created.
        /// </summary> 
       IIsmVaryingSection VaryingSection
        { get; }

        /// <summary>
        /// The taper functions of this Varying Section Segment.
        /// </summary>
        IsmTransition? Transition
        { get; set; }

        /// <summary>
        /// The Variable Section Segment at the beginning.
        /// </summary>
        IIsmConstantSection StartSection
        { get; set; }

        /// <summary>
        /// The Variable Section Segment at the end.
        /// </summary>
        IIsmConstantSection EndSection
        { get; set; }
    }
}
