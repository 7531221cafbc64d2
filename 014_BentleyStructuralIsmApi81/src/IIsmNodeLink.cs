namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A node link is a link between between two nodes that are nearby (possibly automatically)
    /// with user-optionally-defined release conditions at the node link start
    /// and end
    /// </summary>
    public interface IIsmNodeLink : IIsmObject, IIsmPropertyHolder
    {
        /// <summary>
        /// Copies the id from the shadow object; no tolerance is taken here.
        /// </summary>
        bool CopyShadowId();

        // nullable - null means that the default needs to be used
        IIsmNode StartNode { get; set; }

        // nullable - null means that the default needs to be used
        IIsmNode EndNode { get; set; }


        // Fixity properties - nullable - null means that the default needs to be used

        bool? RAxisTranslationFixity { get; set; }

        /// <summary>
        /// Each fixity refers to one local axis, R, S or T, for translation or rotation.
        /// </summary>
        bool? SAxisTranslationFixity { get; set; }

        bool? TAxisTranslationFixity { get; set; }

        bool? RAxisRotationFixity { get; set; }

        bool? SAxisRotationFixity { get; set; }

        bool? TAxisRotationFixity { get; set; }
    }
}
