// Stand-in for the installed ISM implementation: the API, its in-memory model and the objects in it,
// with only the members that the filter and its tests call.
using Bentley.Structural.Ism.Api_8_1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal class Api : Face
    {
        public Api() : base(typeof(IIsmApi)) { }

        public void SetApplicationName(string applicationName) { }

        public void BuildCaches() { }

        /// <summary>
        /// Every path reads the one model that the stand-in holds. The filter, when named, is loaded
        /// by path and class name and run on the model before it is handed back.
        /// </summary>
        public Model ReadRepositoryWithoutUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer)
        {
            Model model = Model.Sample();
            if (filterDllPath != null)
            {
                Type type = Assembly.LoadFrom(filterDllPath).GetType(filterClassName, true);
                IIsmModelFilter filter = (IIsmModelFilter)Activator.CreateInstance(type);
                filter.Initialize(filterInitializer);
                filter.FilterModel((IIsmApi)Proxy, (IIsmModel)model.Proxy);
            }
            return model;
        }
    }

    internal class Model : Face
    {
        private readonly List<Item> mObjects = new List<Item>();

        public Model() : base(typeof(IIsmModel)) { }

        /// <summary>
        /// Members B1 (two points, shear tab, opening and a feature with no use), B2 (three points),
        /// B3 (a force member) and B4 (no location); steel S1 used by all four, steel S2 by none.
        /// </summary>
        public static Model Sample()
        {
            Model model = new Model();
            Item s1 = model.Add(typeof(IIsmSteel), IsmObjectType.Steel, "S1");
            model.Add(typeof(IIsmSteel), IsmObjectType.Steel, "S2");

            Item b1 = model.AddMember("B1", s1, new Curve(0, 0, 0, 6, 0, 0));
            b1.Properties["SteelConnectionTagAtStart"] = new List<string> { "ShearTab" };
            List<Item> features = new List<Item>();
            b1.Properties["Features"] = features;
            foreach (var use in new IsmFeatureAdditionUse?[] { IsmFeatureAdditionUse.ShearTab, IsmFeatureAdditionUse.Opening, null })
            {
                Item feature = model.Add(typeof(IIsmFeatureAddition), IsmObjectType.FeatureAddition, "F" + (features.Count + 1));
                feature.Properties["Member"] = b1;
                if (use != null) feature.Properties["Use"] = use;
                features.Add(feature);
            }

            model.AddMember("B2", s1, new Curve(0, 0, 0, 3, 0, 1, 6, 0, 0));
            model.AddMember("B3", s1, new Curve(0, 0, 0, 0, 6, 0)).Properties["LoadResistance"] = IsmLoadResistance.ForceMember;
            model.AddMember("B4", s1, null);
            return model;
        }

        private Item Add(Type face, IsmObjectType type, string id)
        {
            Item item = new Item(face, type, id) { Model = this };
            mObjects.Add(item);
            return item;
        }

        private Item AddMember(string id, Item material, Curve location)
        {
            Item member = Add(typeof(IIsmCurveMember), IsmObjectType.CurveMember, id);
            member.Properties["Material"] = material;
            if (location != null) member.Properties["Location"] = location;
            return member;
        }

        public List<Item> GetObjects() { return mObjects.ToList(); }

        public List<Item> GetCurveMembers() { return Of(IsmObjectType.CurveMember); }

        public List<Item> GetFeatureAdditions() { return Of(IsmObjectType.FeatureAddition); }

        public List<Item> GetSteels() { return Of(IsmObjectType.Steel); }

        private List<Item> Of(IsmObjectType type) { return mObjects.Where(o => o.IsmType == type).ToList(); }

        /// <summary>
        /// Sub-objects go with the object that holds them, and the object leaves every list that
        /// names it.
        /// </summary>
        public void RemoveObject(Item item)
        {
            if (!mObjects.Remove(item)) return;
            item.Model = null;
            foreach (Item other in mObjects.ToList())
            {
                if (other.Properties.TryGetValue("Member", out object holder) && holder == item) RemoveObject(other);
            }
            foreach (Item other in mObjects)
            {
                foreach (List<Item> list in other.Properties.Values.OfType<List<Item>>()) list.Remove(item);
            }
        }

        /// <summary>
        /// Removes the objects of these types that no property of another object refers to.
        /// </summary>
        private void RemoveUnused(params IsmObjectType[] types)
        {
            foreach (Item item in mObjects.Where(o => types.Contains(o.IsmType)).ToList())
            {
                bool used = mObjects.Any(o => o.Properties.Values.Any(v => v == item || (v is List<Item> list && list.Contains(item))));
                if (!used) RemoveObject(item);
            }
        }

        public void RemoveUnusedMaterials() { RemoveUnused(IsmObjectType.Aluminum, IsmObjectType.Concrete, IsmObjectType.Masonry, IsmObjectType.Steel, IsmObjectType.Timber, IsmObjectType.OtherMaterial); }
        public void RemoveUnusedConcretes() { RemoveUnused(IsmObjectType.Concrete); }
        public void RemoveUnusedSteels() { RemoveUnused(IsmObjectType.Steel); }
        public void RemoveUnusedSections() { RemoveUnused(IsmObjectType.TableSection, IsmObjectType.ParametricSection, IsmObjectType.CustomSection, IsmObjectType.VaryingSection, IsmObjectType.BuiltUpSection); }
        public void RemoveUnusedParametricSections() { RemoveUnused(IsmObjectType.ParametricSection); }
        public void RemoveUnusedVaryingSections() { RemoveUnused(IsmObjectType.VaryingSection); }
        public void RemoveUnusedTableSections() { RemoveUnused(IsmObjectType.TableSection); }
        public void RemoveUnusedStories() { RemoveUnused(IsmObjectType.Story); }
        public void RemoveUnusedLoadCases() { RemoveUnused(IsmObjectType.LoadCase); }
    }

    /// <summary>
    /// An object of the model; its properties are held by name.
    /// </summary>
    internal class Item : Face
    {
        public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public Item(Type face, IsmObjectType type, string id) : base(face)
        {
            IsmType = type;
            Id = id;
        }

        public string Id { get; }

        public IsmObjectType IsmType { get; }

        public Model Model { get; set; }

        public List<string> DefinedProperties() { return Properties.Keys.ToList(); }

        public void ClearProperty(string propertyName) { Properties.Remove(propertyName); }

        public ClearableProperty GetPropertyInfo(string propertyName) { return new ClearableProperty(propertyName); }
    }

    /// <summary>
    /// Every property of the stand-in's objects can be cleared.
    /// </summary>
    internal class ClearableProperty : Face
    {
        public ClearableProperty(string name) : base(typeof(IIsmPropertyInfo)) { Name = name; }

        public string Name { get; }

        public bool IsClearable { get { return true; } }
    }

    /// <summary>
    /// A polyline through the control points given as x, y, z triples.
    /// </summary>
    internal class Curve : Face
    {
        private readonly double[] mCoordinates;

        public Curve(params double[] coordinates) : base(typeof(IIsmPolyline3D)) { mCoordinates = coordinates; }

        public int ControlPointCount { get { return mCoordinates.Length / 3; } }
    }
}
