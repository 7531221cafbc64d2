/*
 * Builds an IAssigner for tubular truss joints from a fixed set of connection class templates.
 * CreateTubularTrussAssigner names the wanted connector types, and Filter keeps each template
 * whose class is a steel truss class and whose connector type, found through the delegate, is
 * wanted. Filter also gathers the distinct types it finds. That type set picks the assigner kind:
 * only the exact set {TubularTruss} yields a FirstGoodOfAnyTypeAssigner over the kept templates.
 * Any other non-empty set yields null, and an empty set throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace SteelTrussConnectionElements.Model
{
    internal class TrussConnectionAssignerFactory
    {
        /// <summary>
        /// Invalid means no known assigner pattern fits the collected types.
        /// </summary>
        enum AssignerType
        {
            Invalid,
            FirstGoodOfAnyType
        }

        /// <summary>
        /// Classifies the set of connector types actually found among the templates.
        /// </summary>
        private class AssignerGroupTypeCreator
        {
            private readonly HashSet<TrussConnectorType> m_connectorTypes;

            public AssignerGroupTypeCreator(HashSet<TrussConnectorType> connectorTypes)
            {
                m_connectorTypes = connectorTypes;
            }

            public AssignerType Execute()
            {
                if (CheckIfMatchesFirstGoodOfAnyTypeAssigner())
                    return AssignerType.FirstGoodOfAnyType;
                return AssignerType.Invalid;
            }

            /// <summary>
            /// Checks exact set equality by comparing counts, then membership. Because the HashSet
            /// holds no duplicates, {TubularTruss} matches [TubularTruss], but {TubularTruss, X}
            /// fails on count.
            /// </summary>
            private bool AreTemplatesOfTypes(TrussConnectorType[] allowableConnectors)
            {
                if (m_connectorTypes.Count != allowableConnectors.Length)
                    return false;

                foreach (var type in allowableConnectors)
                    if (!m_connectorTypes.Contains(type))
                        return false;
                return true;
            }

            private bool CheckIfMatchesFirstGoodOfAnyTypeAssigner()
            {
                if (AreTemplatesOfTypes(new[]
                {
                    TrussConnectorType.TubularTruss
                }))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Maps a template's class data to its truss connector type. It is only called for steel
        /// truss classes.
        /// </summary>
        private readonly TrussConnectorTypeDelegate m_getConnectorType;

        /// <summary>
        /// Stores the array reference given to the constructor, so later changes to that array show
        /// up here.
        /// </summary>
        private readonly ConnectionClassTemplate[] m_connectionClassTemplates;

        private AssignerType GetAssignerGroupType(HashSet<TrussConnectorType> collectedConnectorTypes)
        {
            var creator = new AssignerGroupTypeCreator(collectedConnectorTypes);
            return creator.Execute();
        }

        #region Creation of assigner

        /// <summary>
        /// Returns null when the type set matches no known pattern, and callers receive that null
        /// unchanged.
        /// </summary>
        private IAssigner CreateAssigner(HashSet<TrussConnectorType> connectorTypes, ConnectionClassTemplate[] templates)
        {

            if (GetAssignerGroupType(connectorTypes) == AssignerType.FirstGoodOfAnyType)
                return new FirstGoodOfAnyTypeAssigner(templates);



            return null;
        }

        #endregion

        #region Creation by methods

        private IAssigner CreateAssignerByConnectorTypes(TrussConnectorType[] ValidConnectorTypes)
        {
            Filter(ValidConnectorTypes, out var connectorTypes, out var acceptedTemplates);

            // This throws when no template has a wanted type. A non-empty but unrecognized set
            // still returns null.
            if (connectorTypes.Count == 0)
                throw new NoTemplateMatchesRequiredModelJointConnectorTypes();

            return CreateAssigner(connectorTypes, acceptedTemplates);
        }

        private void Filter(TrussConnectorType[] validConnectorTypes, out HashSet<TrussConnectorType> connectorTypes, out ConnectionClassTemplate[] acceptedTemplates)
        {
            var validTypes = new HashSet<TrussConnectorType>(validConnectorTypes);
            connectorTypes = new HashSet<TrussConnectorType>();
            var matchingTemplates = new List<ConnectionClassTemplate>(m_connectionClassTemplates.Length);

            // Templates whose class is not a SteelTrussConnectionClassAttribute are skipped before
            // the delegate runs.
            foreach (var connectionClassTemplate in m_connectionClassTemplates)
                if (connectionClassTemplate.ClassData.ConnectionClass is SteelTrussConnectionClassAttribute)
                {
                    var connectorType = m_getConnectorType(connectionClassTemplate.ClassData);
                    if (validTypes.Contains(connectorType))
                    {
                        // Every matching template is kept in source order, while the type set
                        // records each type only once.
                        matchingTemplates.Add(connectionClassTemplate);
                        if (!connectorTypes.Contains(connectorType))
                            connectorTypes.Add(connectorType);
                    }
                }

            acceptedTemplates = matchingTemplates.ToArray();
        }

        #endregion
        #region Constructor

        public TrussConnectionAssignerFactory(ConnectionClassTemplate[] connectionClassTemplates, TrussConnectorTypeDelegate getConnectorType)
        {
            m_connectionClassTemplates = connectionClassTemplates;
            m_getConnectorType = getConnectorType;
        }

        #endregion
        #region CreateAssigner

        /// <summary>
        /// For example, templates whose classes map to TubularTruss yield a
        /// FirstGoodOfAnyTypeAssigner over those templates.
        /// </summary>
        public IAssigner CreateTubularTrussAssigner()
        {
            return CreateAssignerByConnectorTypes(new[]
            {
                TrussConnectorType.TubularTruss
            });
        }

        #endregion

    }
}
