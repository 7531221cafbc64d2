// Stand-in for the installed ISM implementation: the API, the model it reads from a plain text
// repository file and the objects in it, with only the members that the filter and its tests call.
using Bentley.Structural.Ism.Api_8_1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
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
        /// Reads the model from the repository file at the path (see Model.Read). The filter, when
        /// named, is loaded by path and class name and run on the model before it is handed back.
        /// </summary>
        public Model ReadRepositoryWithoutUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer)
        {
            Model model = Model.Read(repositoryPath);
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
        /// Reads a repository file in the stand-in's own plain text format: one object a line, its
        /// type (an IsmObjectType name) and ID, then its properties as Name=value, each read as the
        /// type that the object's interface gives it: an object, or a list of them, by ID; a curve
        /// as x,y,z points split by ';'; a list of texts split by ','; else an enum name, a number
        /// or a text. Blank lines and lines starting with '#' are skipped. For example:
        ///     Steel S1
        ///     CurveMember B1 Material=S1 Location=0,0,0;6,0,0 Features=F1
        ///     FeatureAddition F1 Use=ShearTab
        /// </summary>
        public static Model Read(string path)
        {
            Model model = new Model();
            var values = new List<Tuple<Item, PropertyInfo, string>>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#")) continue;

                Type face = typeof(IIsmObject).Assembly.GetType(typeof(IIsmObject).Namespace + ".IIsm" + words[0], true);
                Item item = model.Add(face, (IsmObjectType)Enum.Parse(typeof(IsmObjectType), words[0]), words[1]);
                foreach (string[] pair in words.Skip(2).Select(word => word.Split(new[] { '=' }, 2)))
                {
                    PropertyInfo property = new[] { face }.Concat(face.GetInterfaces()).Select(t => t.GetProperty(pair[0])).FirstOrDefault(p => p != null);
                    if (property == null) throw new FormatException(words[0] + " has no property " + pair[0]);
                    values.Add(Tuple.Create(item, property, pair[1]));
                }
            }

            // Values are read once every object is in, so a line may name an object further down.
            foreach (var value in values)
                value.Item1.Properties[value.Item2.Name] = model.Value(value.Item2.PropertyType, value.Item3);

            // A sub-object listed by an object (a member's features) is held by it: see RemoveObject.
            foreach (Item holder in model.mObjects)
            {
                foreach (Item sub in holder.Properties.Values.OfType<List<Item>>().SelectMany(list => list).Where(o => o.Proxy is IIsmSubObject))
                    sub.Properties["Member"] = holder;
            }
            return model;
        }

        private object Value(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            Type element = type.IsGenericType ? type.GetGenericArguments()[0] : null;
            if (type == typeof(IIsmCurve3D))
                return new Curve(text.Split(';', ',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray());
            if (typeof(IIsmObject).IsAssignableFrom(type))
                return Find(text);
            if (element != null && typeof(IIsmObject).IsAssignableFrom(element))
                return text.Split(',').Select(Find).ToList();
            if (element == typeof(string))
                return text.Split(',').ToList();
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private Item Find(string id)
        {
            return mObjects.FirstOrDefault(o => o.Id == id) ?? throw new FormatException("No object has the ID " + id);
        }

        private Item Add(Type face, IsmObjectType type, string id)
        {
            Item item = new Item(face, type, id) { Model = this };
            mObjects.Add(item);
            return item;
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
