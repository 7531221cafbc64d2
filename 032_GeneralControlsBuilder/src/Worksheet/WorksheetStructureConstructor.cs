using System.Collections;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace General.ControlsBuilder.Worksheet
{
    /// <summary>
    /// Utility class that implements the constructors for the <see cref="WorksheetStructure"/> given a
    /// collection type.
    /// </summary>
    public class WorksheetStructureConstructor
    {
        /// <summary>
        /// Creates a worksheet structure out of the input argument that must be a generic collection.
        /// </summary>
        /// <param name="collection">A generic collection that contains attributes annotation of the referenced
        /// items</param>
        /// <returns>An instance of the <see cref="WorksheetStructure"/> that contains all the information required
        /// by the implementation of the worksheet</returns>
        public WorksheetStructure CreateFromCollectionType(IEnumerable collection)
        {
            // A fresh builder per call keeps columns from earlier calls from piling up.
            var reflectionBuilder = new WorksheetReflectionBuilder();
            reflectionBuilder.Build(collection);
            // SourceName and HeadingGroups can be null here even though the constructor parameters
            // are declared non-null.
            return new WorksheetStructure(reflectionBuilder.SourceName, reflectionBuilder.Columns,
                reflectionBuilder.HeadingGroups, collection)
            {
                CommentsConfiguration = reflectionBuilder.CommentConfiguration
            };
        }

        public WorksheetStructure CreateFromElements(string sourceName,
            ColumnConfiguration[] columns,
            HeadingGroupData[] headingGroups,
            IEnumerable collectionData,
            CommentsConfiguration? commentConfig)
        {
            return new WorksheetStructure(sourceName,
                new WorksheetArrayBuilder().Build(columns),
                headingGroups,
                collectionData)
            {
                CommentsConfiguration = commentConfig
            };
        }


        public WorksheetStructure CreateFromElements(string sourceName,
            ColumnConfiguration[] columns,
            HeadingGroupData[] headingGroups,
            IEnumerable collectionData)
        {
            // Same as the overload above, with no comments configuration.
            return CreateFromElements(sourceName,
                columns,
                headingGroups,
                collectionData,
                null);
        }
    }

}
