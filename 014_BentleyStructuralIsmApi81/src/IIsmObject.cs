using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmObject : IIsmPropertyHolder
    {
        // A unique ID:
        // - For "main" objects the ID has to be unique within the model
        // - For some "sub" objects (e.g. surface openings) the ID only needs to be unique among other sub-objects of the parent object 
        string Id { get; }

        /// <summary>
        /// ShortId sits beside the full Id; see Id for the uniqueness rule.
        /// </summary>
        string ShortId { get; }
        bool IsValid { get; }

        IIsmModel Model { get; }
        void RemoveFromModel();

        IsmObjectType IsmType { get; }
        /// <summary>
        /// longTag chooses the long or the short form of the tag.
        /// </summary>
        string ErrorReportingTag(bool longTag);

        bool CopyShadowProperty(string propertyName);
        bool CopyAllShadowProperties();

        string Name { get; set; }

        bool IsSubObject { get; }

        IIsmObject ShadowObject { get; }

        bool SupportsCommand(string command);

        /// <summary>
        /// Check SupportsCommand first; the result is an untyped object.
        /// </summary>
        object Command(string command, object[] parameters);

        bool EquivalentTo(IIsmObject otherObject);

        string DifferencesFrom(IIsmObject otherObject);

        IList<IIsmStandardsError> StandardsCheck(IEnumerable<string> skipChecks);

        void AssignToSubStructure(IIsmSubStructure subStructure);

        void RemoveFromSubStructure(IIsmSubStructure subStructure);

        /// <summary>
        /// An object may be assigned to several substructures.
        /// </summary>
        IList<IIsmSubStructure> AssignedToSubStructures { get; }
    }
}
