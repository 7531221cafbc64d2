/*
 * Registers with the filter which ISM object types are kept and which of their properties survive:
 * feature additions with Location, Member and Use, and curve members with Features and the two
 * steel connection tags. The callbacks given to the constructor do the actual registration, and
 * Run issues all calls in a fixed order, feature additions first.
 */
using Bentley.Structural.Ism.Api_8_1;

namespace RAMConnectionIsmFilter
{
    internal class CObjectsKeeper
    {
        private event AddKeeperObjectTypeDelegate mOnAddKeeperObjectType;
        private event AddKeeperPropertyDelegate mOnAddKeeperProperty;

        /// <summary>
        /// Invoking the stored delegate directly throws NullReferenceException if a null callback
        /// was passed to the constructor.
        /// </summary>
        private void AddKeeperObjectType(IsmObjectType Value)
        {
            mOnAddKeeperObjectType(Value);
        }

        private void AddKeeperProperty(IsmObjectType ObjectType, string PropertyName)
        {
            mOnAddKeeperProperty(ObjectType, PropertyName);
        }

        private void AddKeeperCurveMember()
        {
            AddKeeperObjectType(IsmObjectType.CurveMember);

            AddKeeperProperty(IsmObjectType.CurveMember, "Features");
            AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtStart");
            AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtEnd");
        }

        private void AddFeaturesAddition()
        {
            AddKeeperObjectType(IsmObjectType.FeatureAddition);

            AddKeeperProperty(IsmObjectType.FeatureAddition, "Location");
            AddKeeperProperty(IsmObjectType.FeatureAddition, "Member");
            AddKeeperProperty(IsmObjectType.FeatureAddition, "Use");
        }

        public CObjectsKeeper(AddKeeperObjectTypeDelegate OnAddKeeperObjectType, AddKeeperPropertyDelegate OnAddKeeperProperty)
        {
            mOnAddKeeperObjectType = OnAddKeeperObjectType;
            mOnAddKeeperProperty = OnAddKeeperProperty;
        }

        public void Run()
        {
            AddFeaturesAddition();
            AddKeeperCurveMember();
        }
    }
}
