/*
 * Builds the assigner that chooses connection designs for a joint, based on which connector types
 * the joint's templates actually offer. Each public Create method passes a list of allowed
 * connector types. Filter keeps the steel frame templates whose type, looked up through the
 * supplied delegate, is in that list, and it records the distinct types found.
 * AssignerGroupTypeCreator then maps that exact set of types to an assigner kind, and
 * CreateAssigner builds that assigner with the accepted templates. When no template matches, an
 * exception is thrown and no assigner is built.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    internal class ConnectionAssignerFactory
    {
        /// <summary>
        /// Maps a template's class data to its connector type. The owning joint supplies it, and it
        /// is handed on to the assigners that need it.
        /// </summary>
        private readonly ConnectorTypeDelegate mGetConnectorType;
        /// <summary>
        /// The template array given to the constructor, stored without copying and scanned again on
        /// every Create call.
        /// </summary>
        private readonly ConnectionClassTemplate[] mConnectionClassTemplates;

        private enum AssignerType
        {
            Invalid,

            FirstGoodOfAnyType,

            OneOfEachType,

            ShearMomentCombined
        }

        private AssignerType GetAssignerGroupType(HashSet<ConnectorType> CollectedConnectorTypes)
        {
            var assigner = new AssignerGroupTypeCreator(CollectedConnectorTypes);
            return assigner.Execute();
        }

        /// <summary>
        /// Returns null when the set classifies as Invalid. Through the four public methods, every
        /// non-empty filtered set is a subset of one allowed list, and each such subset maps to one
        /// of the three kinds below.
        /// </summary>
        private IAssigner CreateAssigner(HashSet<ConnectorType> ConnectorTypes, ConnectionClassTemplate[] Templates)
        {
            switch (GetAssignerGroupType(ConnectorTypes))
            {
                case AssignerType.FirstGoodOfAnyType:
                    return new FirstGoodOfAnyTypeAssigner(Templates);
                case AssignerType.OneOfEachType:
                    // The assigner receives the number of distinct connector types found, not the
                    // set itself.
                    return new OneOfEachTypeAssigner(Templates, ConnectorTypes.Count, mGetConnectorType);
                case AssignerType.ShearMomentCombined:
                    // The filtered set is passed by reference; Filter creates a new set on each
                    // call, so it is not shared between assigners.
                    return new ShearMomentCombinedAssigner(ConnectorTypes, Templates, mGetConnectorType);
            }

            return null;
        }

        private IAssigner CreateAssignerByConnectorTypes(ConnectorType[] ValidConnectorTypes)
        {
            Filter(ValidConnectorTypes, out var connectorTypes, out var acceptedTemplates);

            // No template of an allowed type survived the filter, so the caller gets an exception
            // rather than a null assigner.
            if (connectorTypes.Count == 0)
            {
                throw new NoTemplateMatchesRequiredModelJointConnectorTypes();
            }

            return CreateAssigner(connectorTypes, acceptedTemplates);
        }

        /// <summary>
        /// Templates whose class attribute is not SteelFrameConnectionClassAttribute are skipped.
        /// Every matching template is kept, in its original order, even when several share a type.
        /// ConnectorTypes records each type only once. For example, two Shear templates and one
        /// Moment template give three accepted templates and the set {Shear, Moment}.
        /// </summary>
        private void Filter(ConnectorType[] ValidConnectorTypes, out HashSet<ConnectorType> ConnectorTypes, out ConnectionClassTemplate[] AcceptedTemplates)
        {
            var valids = new HashSet<ConnectorType>(ValidConnectorTypes);

            ConnectorTypes = new HashSet<ConnectorType>();
            var accepted = new List<ConnectionClassTemplate>(mConnectionClassTemplates.Length);

            foreach (var template in mConnectionClassTemplates)
            {
                if (template.ClassData.ConnectionClass is SteelFrameConnectionClassAttribute)
                {
                    var connectorType = mGetConnectorType(template.ClassData);

                    if (valids.Contains(connectorType))
                    {
                        accepted.Add(template);

                        if (ConnectorTypes.Contains(connectorType))
                        {
                            continue;
                        }

                        ConnectorTypes.Add(connectorType);
                    }
                }
            }

            AcceptedTemplates = accepted.ToArray();
        }

        public ConnectionAssignerFactory(ConnectionClassTemplate[] ConnectionClassTemplates, ConnectorTypeDelegate GetConnectorType)
        {
            mConnectionClassTemplates = ConnectionClassTemplates;
            mGetConnectorType = GetConnectorType;
        }

        public IAssigner CreateShearMomentCombinedAssigner()
        {
            return CreateAssignerByConnectorTypes(new[]
            {
                ConnectorType.Shear,
                ConnectorType.Moment,
                ConnectorType.Combined
            });
        }

        public IAssigner CreateGussetAssigner()
        {
            return CreateAssignerByConnectorTypes(new[]
            {
                ConnectorType.Gusset,
            });
        }

        public IAssigner CreateGussetCombinedAssigner()
        {
            return CreateAssignerByConnectorTypes(new[]
            {
                ConnectorType.Gusset,
                ConnectorType.Combined
            });
        }

        public IAssigner CreateCombinedAssigner()
        {
            return CreateAssignerByConnectorTypes(new[]
            {
                ConnectorType.Combined
            });
        }

        /// <summary>
        /// Classifies a set of connector types by exact set equality. It tries the one-of-each
        /// groups, then the pairs with Combined, then the three-type group; anything else is
        /// Invalid.
        /// </summary>
        private class AssignerGroupTypeCreator
        {
            private readonly HashSet<ConnectorType> mConnectorTypes;

            /// <summary>
            /// True only when the held set contains exactly the listed types: the counts must agree
            /// and each listed type must be present. For example, {Shear, Combined} matches the
            /// list Shear, Combined but not Shear alone or Shear, Moment, Combined. This relies on
            /// the listed types being distinct.
            /// </summary>
            private bool AreTemplatesOfTypes(ConnectorType[] AlowableConnectors)
            {
                if (mConnectorTypes.Count != AlowableConnectors.Length)
                {
                    return false;
                }

                foreach (var connectorType in AlowableConnectors)
                {
                    if (!mConnectorTypes.Contains(connectorType))
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Single types and the Shear plus Moment pair go to OneOfEachTypeAssigner.
            /// </summary>
            private bool CheckIfMatchesOneOfEachTypeAssigner()
            {
                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Shear
                })) 
                { 
                    return true;
                }

                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Moment
                }))
                {
                    return true;
                }        
      
                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Shear,
                    ConnectorType.Moment
                })) 
                { 
                    return true;
                }

                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Combined
                })) 
                { 
                    return true;
                }

                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Gusset
                })) 
                { 
                    return true;
                }

                return false;
            }

            /// <summary>
            /// A single type paired with Combined goes to the assigner that keeps one best design
            /// regardless of its type.
            /// </summary>
            private bool CheckIfMatchesFirstGoodOfAnyTypeAssigner()
            {
                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Shear,
                    ConnectorType.Combined
                })) { return true; }

                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Moment,
                    ConnectorType.Combined
                })) { return true; }

                if (AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Gusset,
                    ConnectorType.Combined
                })) { return true; }

                return false;
            }

            /// <summary>
            /// Only the full Shear, Moment and Combined set uses ShearMomentCombinedAssigner.
            /// </summary>
            private bool CheckIfMatchesShearMomentCombinedAssigner()
            {
                return AreTemplatesOfTypes(new ConnectorType[]
                {
                    ConnectorType.Shear,
                    ConnectorType.Moment,
                    ConnectorType.Combined
                });
            }

            public AssignerGroupTypeCreator(HashSet<ConnectorType> ConnectorTypes)
            {
                mConnectorTypes = ConnectorTypes;
            }

            /// <summary>
            /// The groups tested are disjoint, so at most one check can succeed for a given set.
            /// </summary>
            public AssignerType Execute()
            {
                if (CheckIfMatchesOneOfEachTypeAssigner())
                    return AssignerType.OneOfEachType;

                if (CheckIfMatchesFirstGoodOfAnyTypeAssigner())
                    return AssignerType.FirstGoodOfAnyType;

                if (CheckIfMatchesShearMomentCombinedAssigner())
                    return AssignerType.ShearMomentCombined;

                return AssignerType.Invalid;
            }
        }
    }
}
