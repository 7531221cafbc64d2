/*
 * Declares how a piping anchor restrains each of the R, S and T local axes: a fixity direction for
 * translations, stiffness values, fixed flags and fully-fixed flags, all nullable.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmPipingAnchorSupport : IIsmPipingSupport
    {
        /// <summary>
        /// These nullable directions are the stored inputs, while the Effective properties below
        /// are non-nullable results.
        /// </summary>
        IsmFixityDirection? RAxisTranslationDirection { get; set; }
        IsmFixityDirection? SAxisTranslationDirection { get; set; }
        IsmFixityDirection? TAxisTranslationDirection { get; set; }

        // Calculated values, combining the IsmFixityDirection enum with the Max* properties in the IIsmPipingLine's segments
        IsmFixityDirection EffectiveRAxisTranslationDirection { get; }
        /// <summary>
        /// The Effective properties have no setters, so a change must go through the nullable
        /// direction properties or the piping line's segments.
        /// </summary>
        IsmFixityDirection EffectiveSAxisTranslationDirection { get; }
        IsmFixityDirection EffectiveTAxisTranslationDirection { get; }

        // When the anchor is not fixed
        double? RAxisTranslationStiffness { get; set; }
        /// <summary>
        /// Each stiffness is a nullable double, so null can stand apart from an explicit zero.
        /// </summary>
        double? SAxisTranslationStiffness { get; set; }
        double? TAxisTranslationStiffness { get; set; }
        double? RAxisRotationStiffness { get; set; }
        double? SAxisRotationStiffness { get; set; }
        double? TAxisRotationStiffness { get; set; }

        // Generic value for fixed/not fixed
        bool? RAxisTranslationFixed { get; set; }
        /// <summary>
        /// The Fixed and FullyFixed flags are nullable bools, so each can be true, false or unset.
        /// </summary>
        bool? SAxisTranslationFixed { get; set; }
        bool? TAxisTranslationFixed { get; set; }
        bool? RAxisRotationFixed { get; set; }
        bool? SAxisRotationFixed { get; set; }
        bool? TAxisRotationFixed { get; set; }

        // When the anchor is fixed
        bool? RAxisTranslationFullyFixed { get; set; }
        bool? SAxisTranslationFullyFixed { get; set; }
        bool? TAxisTranslationFullyFixed { get; set; }
        bool? RAxisRotationFullyFixed { get; set; }
        bool? SAxisRotationFullyFixed { get; set; }
        bool? TAxisRotationFullyFixed { get; set; }
    }
}
