using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Input errors of the flange plate connection to a column web, by their ConnectionErrors
    /// codes; the same checks of the flange plate connection to a column flange return the same
    /// codes (a missing name is ObjectDoesNotExist, a non-I section MustBeISection).
    /// </summary>
    internal enum Error
    {
        SectionDoesntExist = ConnectionErrors.ObjectDoesNotExist,
        MaterialDoesntExist = ConnectionErrors.ObjectDoesNotExist,
        BoltDoesntExist = ConnectionErrors.ObjectDoesNotExist,
        WeldDoesntExist = ConnectionErrors.ObjectDoesNotExist,
        InvalidShape = ConnectionErrors.InvidValue,
        WrongSectionShape = ConnectionErrors.MustBeISection,
        InvalidMaterial = ConnectionErrors.MustBeValidMaterial,
        InvalidBolt = ConnectionErrors.MustBeValidBolt,
        InvalidElement = ConnectionErrors.MustBeValidWeld,
        MustBePositive = ConnectionErrors.MustBeGreaterThanZero,
        MustBeNonNegative = ConnectionErrors.MustBeGreaterThanOrEqualToZero
    }

    /// <summary>
    /// Model joint errors of the flange plate connection to a column web, by their
    /// ConnectionErrors codes.
    /// </summary>
    internal enum ModelError
    {
        AreMembersPrismatic = ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers,
        IsFixed = ConnectionErrors.JointMustNotBeHinged,
        HasAngles = ConnectionErrors.ConnectionDoesNotSupportBeamSlopeOrSkew
    }
}
