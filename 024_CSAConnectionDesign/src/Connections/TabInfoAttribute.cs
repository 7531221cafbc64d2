using System;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Places a connection input in the property editor: the tab (number and caption), the group
    /// on that tab, the help entry and help topic it links to, and the trailing order numbers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class TabInfoAttribute : Attribute
    {
        /// <summary>
        /// Flag is false at every use; no caller tells what true would mean.
        /// </summary>
        public TabInfoAttribute(int Tab, string TabName, string Group, string Reference = null, CodeReferenceTopic Topic = CodeReferenceTopic.General, bool Flag = false, params int[] Order)
        {
            this.Tab = Tab;
            this.TabName = TabName;
            this.Group = Group;
            this.Reference = Reference;
            this.Topic = Topic;
            this.Flag = Flag;
            this.Order = Order;
        }

        public int Tab { get; }
        public string TabName { get; }
        public string Group { get; }
        public string Reference { get; }
        public CodeReferenceTopic Topic { get; }
        public bool Flag { get; }
        public int[] Order { get; }
    }

    /// <summary>
    /// A caption shown above a run of inputs in the property editor, with its order number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SubtitleAttribute : Attribute
    {
        public SubtitleAttribute(string Text, int Order)
        {
            this.Text = Text;
            this.Order = Order;
        }

        public string Text { get; }
        public int Order { get; }
    }

    /// <summary>
    /// Keys of the help entries that an input links to.
    /// </summary>
    public static class CodeReference
    {
        public const string BoltHoleTypes = "BoltHoleTypes";
        public const string BoltProperty = "BoltProperty";
        public const string CommonCrossSection = "CommonCrossSection";
        public const string CommonMaterial = "CommonMaterial";
        public const string ConnectionsBoltedToMemberCrossSection = "ConnectionsBoltedToMemberCrossSection";
        public const string ConnectionsBoltedToMemberEdgeDistance = "ConnectionsBoltedToMemberEdgeDistance";
        public const string FlangePlateToSupportBolted = "FlangePlateToSupportBolted";
        public const string IntroductionArrangementOfFilletWelds = "IntroductionArrangementOfFilletWelds";
        public const string IntroductionBuiltupSectionAndFlangePlatePosition = "IntroductionBuiltupSectionAndFlangePlatePosition";
        public const string IntroductionCommonMaterial = "IntroductionCommonMaterial";
        public const string IntroductionConnectionOptions = "IntroductionConnectionOptions";
        public const string IntroductionContactSurfaceClass = "IntroductionContactSurfaceClass";
        public const string IntroductionCrossSection = "IntroductionCrossSection";
        public const string IntroductionDataSetup = "IntroductionDataSetup";
        public const string IntroductionDimension1 = "IntroductionDimension1";
        public const string IntroductionHeight = "IntroductionHeight";
        public const string IntroductionPlateMaterial = "IntroductionPlateMaterial";
        public const string IntroductionSetback = "IntroductionSetback";
        public const string IntroductionSlipResistance = "IntroductionSlipResistance";
        public const string IntroductionSpliceOffset = "IntroductionSpliceOffset";
        public const string IntroductionThickness = "IntroductionThickness";
        public const string IntroductionTypeOfWeld = "IntroductionTypeOfWeld";
        public const string IntroductionWeldConfiguration = "IntroductionWeldConfiguration";
        public const string IntroductionWidth = "IntroductionWidth";
        public const string StudPadeyeEquationRequiredWeldSizeInches = "StudPadeyeEquationRequiredWeldSizeInches";
        public const string Weld = "Weld";
        public const string WeldSizingFormula = "WeldSizingFormula";
    }

    /// <summary>
    /// The help topic that holds a code reference.
    /// </summary>
    public enum CodeReferenceTopic
    {
        AngleConnectionsToOneMember,
        BeamsBuiltUpI,
        BeamsVerticalPlateOnly,
        FlangePlatesBolted,
        General,
        StiffenersRectangular,
    }
}
