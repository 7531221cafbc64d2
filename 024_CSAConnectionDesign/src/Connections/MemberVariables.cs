namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Variable IDs of the connection inputs. As in the part's other connections, IDs start at 1
    /// and GetDataCount is the highest ID plus one: the common CSA variables first, then each
    /// connection's own, in the order its VariableName lists them.
    /// </summary>
    internal static class MemberVariables
    {
        /// <summary>
        /// The input errors the connections return, by their ConnectionErrors codes.
        /// </summary>
        public const int NullInputErrorID = LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
        public const int WrongInputErrorID = LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
        public const int WrongComponentErrorID = LanguageStrings.ConnectionErrors.MustBeIOrRectSection;
        public const int WrongMaterialErrorID = LanguageStrings.ConnectionErrors.MustBeValidMaterial;
        public const int WrongWeldsErrorID = LanguageStrings.ConnectionErrors.MustBeValidWeld;
        public const int WrongBoltErrorID = LanguageStrings.ConnectionErrors.MustBeValidBolt;
        public const int WrongZeroValues = LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
        public const int IntegerLess2 = LanguageStrings.ConnectionErrors.MustBeInt2OrMore;
        public const int IntegerLess4 = LanguageStrings.ConnectionErrors.MustBeInt4OrMore;

        internal enum CommonVarialblesCSA
        {
            SnugTightBolts = 1,
            ShearedEdges = 2
        }

        internal enum EndPlateCSAVariables
        {
            ColumnSection = 3,
            ColumnMaterial,
            tp,
            EndPlateMaterial,
            EndPlateWeldsWeld,
            EndPlateWeldsWeldSize,
            BoltsOnFourSides,
            Bolt,
            Ncol,
            Nrow,
            Nbolts,
            SpaH,
            Lev,
            Leh,
            DistanceToColumn,
            BoltHoleType,
            BoltVertSlot,
            BoltSlotDir
        }
    }

    /// <summary>
    /// Model joint errors of the column splice end plate, by their ConnectionErrors codes.
    /// </summary>
    internal enum ModelJointErrors
    {
        NoPrismaticMembers = LanguageStrings.ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers,
        DifferentMembers = LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportMembersWithDifferentSections
    }
}
