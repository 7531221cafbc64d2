using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Section that crossectional properties change along its length.
    /// </summary>
    public interface IIsmVaryingSection : IIsmSection
    {
        /// <summary>
        /// Add a Section Segment to this Varying Section.
        /// </summary>
        IIsmVaryingSectionSegment AddSegment();

        /// <summary>
        /// Section Segments added to this Varying Section.
        /// </summary>
        IList<IIsmVaryingSectionSegment> Segments
        { get; }

        /// <summary>
        /// Returns list of all Section Segments already in linear order.
        /// </summary>
        IList<IIsmVaryingSectionSegment> SegmentsInOrder
        { get; }

        /// <summary>
        /// Copy the shadow ID from the correct segment to the appropriate predefined ones.
        /// Common substrings are ignored unless flagged as shadow in the currently selected segment.
        /// </summary>
        bool CopyShadowId();
    }
}
