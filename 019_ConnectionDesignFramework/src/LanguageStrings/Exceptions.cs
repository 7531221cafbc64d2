/*
 * Gives the framework descriptive, read-only names for its error message texts, with each property
 * forwarding to one member of CDFStrings. Callers refer to a message by a readable name instead of
 * by its key. Nothing is cached or stored here, so every access reads the CDFStrings member
 * afresh. No setup or call order is needed, and the key behind a name can change here without
 * touching any caller.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// Static and stateless. Adding a message means adding one getter that returns the matching
    /// CDFStrings member, while renaming a property breaks every caller that uses the old name.
    /// </summary>
    public static class Exceptions
    {
        /// <summary>
        /// Each getter is the whole mapping from a name to a key. No formatting or argument
        /// substitution happens here, so any placeholders in the text are filled in by whoever uses
        /// the returned string.
        /// </summary>
        public static string InterfaceMustBeImplementedException { get { return CDFStrings.ERROR_SCR_00000001; } }

        /// <summary>
        /// ConnectionTypeDoesNotExistException further down reads this same key, so editing the
        /// text of ERROR_SCR_00000002 changes both messages at once.
        /// </summary>
        public static string ConnectionClassDoesNotExistException { get { return CDFStrings.ERROR_SCR_00000002; } }

        public static string ConnectionClassMissingLoads { get { return CDFStrings.ERROR_SCR_00000003; } }

        public static string MandatoryAttributeNotFoundException { get { return CDFStrings.ERROR_SCR_00000004; } }

        public static string InvalidFrameworkMethodException { get { return CDFStrings.ERROR_SCR_00000005; } }

        public static string UnknowMethodParameterException { get { return CDFStrings.ERROR_SCR_00000006; } }

        public static string ConnectionCannotHaveMoreThanOneConstructorException { get { return CDFStrings.ERROR_SCR_00000007; } }

        public static string ConnectionNotInstantiatedByBuilderException { get { return CDFStrings.ERROR_SCR_00000008; } }

        public static string ConnectionViewModelNotInstantiatedByBuilderException { get { return CDFStrings.ERROR_SCR_00000009; } }

        public static string DesignerNotRegisteredForConnectionClass { get { return CDFStrings.ERROR_SCR_0000000A; } }

        public static string UnregisteredTypeConversor { get { return CDFStrings.ERROR_SCR_0000000B; } }

        public static string IncorrectOrMissingParameterAdapterConstructor { get { return CDFStrings.ERROR_SCR_0000000C; } }

        /// <summary>
        /// Despite its name, this is a parameterless property like its neighbours. It returns a
        /// fixed text and does not look anything up by argument.
        /// </summary>
        public static string GetMessage { get { return CDFStrings.ERROR_SCR_0000000D; } }

        public static string ClassMustImplementInterface { get { return CDFStrings.ERROR_SCR_0000000E; } }

        public static string UnhandledPropertyType { get { return CDFStrings.ERROR_SCR_0000000F; } }

        public static string DatabaseAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000010; } }

        public static string DatabaseTableAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000011; } }

        public static string DatabaseItemAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000012; } }

        public static string NullDesignReporterException { get { return CDFStrings.ERROR_SCR_00000013; } }

        public static string FileNotFound { get { return CDFStrings.ERROR_SCR_00000014; } }

        /// <summary>
        /// Not every key here comes from the SCR series: this one and several below use the JOA,
        /// ROD and DEP series. A property's key therefore cannot be inferred from its position in
        /// the list.
        /// </summary>
        public static string DirectoryNotFound { get { return CDFStrings.ERROR_JOA_00000001; } }

        public static string UnassignedClientInterfaceException { get { return CDFStrings.ERROR_SCR_00000015; } }

        public static string ClassNameIsEmpty { get { return CDFStrings.ERROR_SCR_00000016; } }

        public static string ClassNameIsMissing { get { return CDFStrings.ERROR_SCR_00000017; } }

        public static string ConnectionFileDoesNotHaveDataException { get { return CDFStrings.ERROR_SCR_00000018; } }

        public static string ConnectionTemplateClassNameMissingException { get { return CDFStrings.ERROR_SCR_00000019; } }

        /// <summary>
        /// This property sits beside the SCR template messages but reads a ROD key, so look up the
        /// key on the getter itself before editing the text.
        /// </summary>
        public static string ConnectionTemplateMustHaveClassNameAndName { get { return CDFStrings.ERROR_ROD_00000003; } }

        public static string ConnectionTemplateHeadingsMissingException { get { return CDFStrings.ERROR_SCR_0000001A; } }

        public static string ConnectionTemplateNameMissingException { get { return CDFStrings.ERROR_SCR_0000001B; } }

        public static string DuplicatedCapacityExists { get { return CDFStrings.ERROR_SCR_0000001C; } }

        public static string DuplicatedCapacityAtConnectionExist { get { return CDFStrings.ERROR_SCR_0000001D; } }

        public static string InvalidConnectionDataReportConstructorException { get { return CDFStrings.ERROR_SCR_0000001E; } }

        public static string ReportBeginWithoutReportEnd { get { return CDFStrings.ERROR_SCR_0000001F; } }

        public static string UnexpectedReportElement { get { return CDFStrings.ERROR_SCR_00000020; } }

        /// <summary>
        /// This property returns exactly the same text as ConnectionClassDoesNotExistException,
        /// because both read ERROR_SCR_00000002. Code that compares message strings cannot tell the
        /// two cases apart.
        /// </summary>
        public static string ConnectionTypeDoesNotExistException { get { return CDFStrings.ERROR_SCR_00000002; } }

        public static string UnregisteredModelJointDataConversor { get { return CDFStrings.ERROR_SCR_00000021; } }

        public static string ModelJointsMustBeOfEqualTypes { get { return CDFStrings.ERROR_SCR_00000022; } }

        public static string InvalidCriticalCapacityState { get { return CDFStrings.ERROR_SCR_00000023; } }

        /// <summary>
        /// Its key, ERROR_SCR_00000030, is numbered above the keys of the properties that follow
        /// it, so key numbers do not track declaration order here.
        /// </summary>
        public static string ConnectionClassAttributeDescendantMustHaveOnlyStringProperties { get { return CDFStrings.ERROR_SCR_00000030; } }

        public static string ConnectionDoesNotMatchJointType { get { return CDFStrings.ERROR_SCR_00000025; } }

        public static string WrongHingedJointForMomentConnection { get { return CDFStrings.ERROR_SCR_00000026; } }

        public static string NoTemplatesOnDatabase { get { return CDFStrings.ERROR_SCR_00000027; } }

        public static string IncompatibleMemberShapes { get { return CDFStrings.ERROR_SCR_00000028; } }

        public static string JointCanNotBeTapered { get { return CDFStrings.ERROR_SCR_00000029; } }

        public static string JointDoesNotAlowHunch { get { return CDFStrings.ERROR_SCR_0000002A; } }

        public static string JointHasInvalidSlantAngles { get { return CDFStrings.ERROR_SCR_0000002B; } }

        public static string JointHasInvalidSectionsOrMaterials { get { return CDFStrings.ERROR_SCR_0000002C; } }

        public static string InternalConnectionDesignError { get { return CDFStrings.ERROR_SCR_0000002D; } }

        public static string TemplateNoLongerSupported { get { return CDFStrings.ERROR_SCR_0000002E; } }

        public static string ConnectionDoesNotExist { get { return CDFStrings.ERROR_SCR_0000002F; } }

        public static string ConnectionsDoesNotHaveTheSameClass { get { return CDFStrings.ERROR_SCR_00000031; } }

        /// <summary>
        /// This property and the three after it cover report, graphics and database callback
        /// failures. All four use DEP, JOA or ROD keys rather than SCR ones.
        /// </summary>
        public static string ReportException { get { return CDFStrings.ERROR_DEP_00000002; } }

        public static string ReportCallbackException { get { return CDFStrings.ERROR_JOA_00000002; } }

        public static string GraphicsRenderingCallbackException { get { return CDFStrings.ERROR_ROD_00000001; } }

        public static string DatabaseCallbackException { get { return CDFStrings.ERROR_ROD_00000002; } }

        public static string ConnectionDesignParametersDoesNotMatchJointType { get { return CDFStrings.ERROR_JOA_00000003; } }

        /// <summary>
        /// Nothing in the class depends on property order, so new entries can be added anywhere
        /// without affecting existing callers.
        /// </summary>
        public static string PatchVariableExceptionMsg { get { return CDFStrings.ERROR_DEP_00000001; } }
    }
}
