using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignHost
{
    /// <summary>
    /// A host program's model, read from a text file: the model joints (kind and factory flags, the
    /// design code's design-parameters call, members, load conditions and member-end forces) and
    /// the connection templates (class name and the data values that differ from its defaults).
    /// The joints are built as a host builds them, through the structural type's factory and the
    /// design code's model-joint factory, found by the names the file gives.
    /// </summary>
    class ModelFile
    {
        class Load { public DesignLoadType Type; public string Description; public List<string[]> Forces = new List<string[]>(); }
        class JointLines { public string[] Joint, Design; public List<string[]> Members = new List<string[]>(); public List<Load> Loads = new List<Load>(); }
        class Template { public string Name, ClassName; public List<string> Data = new List<string>(); }

        readonly List<JointLines> mJoints = new List<JointLines>();
        readonly List<Template> mTemplates = new List<Template>();

        public ModelFile(string FileName)
        {
            foreach (string raw in File.ReadAllLines(FileName))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#')
                    continue;
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                JointLines joint = mJoints.LastOrDefault();
                switch (w[0])
                {
                    case "joint": mJoints.Add(new JointLines { Joint = w }); break;
                    case "design": joint.Design = w; break;
                    case "member": joint.Members.Add(w); break;
                    case "load":
                        joint.Loads.Add(new Load { Type = Parse<DesignLoadType>(w[1]), Description = string.Join(" ", w.Skip(2)) });
                        break;
                    case "force": joint.Loads.Last().Forces.Add(w); break;
                    case "template": mTemplates.Add(new Template { Name = w[1], ClassName = w[2] }); break;
                    default:
                        if (!line.Contains("=") || mTemplates.Count == 0)
                            throw new FormatException(string.Format("{0}: not a model file statement: {1}", FileName, line));
                        mTemplates.Last().Data.Add(line);
                        break;
                }
            }
        }

        static T Parse<T>(string Value) { return (T)Parse(Value, typeof(T)); }

        static object Parse(string Value, Type Type)
        {
            return Type.IsEnum ? Enum.Parse(Type, Value, true) : Convert.ChangeType(Value, Type, CultureInfo.InvariantCulture);
        }

        /// <summary>A public property of the object's class or of one of its interfaces (implemented explicitly too), or null.</summary>
        static PropertyInfo Find(object Target, string Name)
        {
            return Target.GetType().GetProperty(Name) ??
                Target.GetType().GetInterfaces().Select(i => i.GetProperty(Name)).FirstOrDefault(p => p != null);
        }

        static PropertyInfo Property(object Target, string Name)
        {
            PropertyInfo property = Find(Target, Name);
            if (property == null)
                throw new MissingMemberException(Target.GetType().Name, Name);
            return property;
        }

        static object Get(object Target, string Name) { return Property(Target, Name).GetValue(Target, null); }

        /// <summary>The object a dotted path of properties leads to (RightBeam, DesignParameters.Beam).</summary>
        static object Follow(object Target, string Names) { return Names.Split('.').Aggregate(Target, Get); }

        /// <summary>Sets the properties given as Name=Value words (a dotted name sets the property of the
        /// object its path leads to: TaperedMemberParameters.InitialDepth).</summary>
        static void Set(object Target, IEnumerable<string> Assignments)
        {
            foreach (string[] pair in Assignments.Select(a => a.Split('=')))
            {
                int dot = pair[0].LastIndexOf('.');
                object target = dot < 0 ? Target : Follow(Target, pair[0].Substring(0, dot));
                PropertyInfo property = Property(target, pair[0].Substring(dot + 1));
                property.SetValue(target, Parse(pair[1], property.PropertyType), null);
            }
        }

        static object Call(object Target, string Method, Func<ParameterInfo, object> Argument)
        {
            MethodInfo method = Target.GetType().GetMethod(Method);
            if (method == null)
                throw new MissingMethodException(Target.GetType().Name, Method);
            return method.Invoke(Target, method.GetParameters().Select(Argument).ToArray());
        }

        /// <summary>
        /// Builds each joint with the factory of the structural type that makes its kind, its loads,
        /// members and forces, and its design parameters with the design code's factory call.
        /// </summary>
        public IModelJointCollection Joints(IModelJointCollection Joints, ISteelFrameConnectionElements Elements, IEnumerable<object> Components)
        {
            foreach (JointLines lines in mJoints)
            {
                // An empty joint (a bolt or weld group's, with no members) comes from CreateEmptyModelJoint.
                string create = lines.Joint[2] == "Empty" ? "CreateEmptyModelJoint" : "CreateModelJoint" + lines.Joint[2];
                object factory = new object[] { Elements.ModelJointFactory, Elements.TrussModelJointFactory }.FirstOrDefault(f => f.GetType().GetMethod(create) != null);
                if (factory == null)
                    throw new MissingMethodException("No structural type factory makes joints of kind " + lines.Joint[2]);
                var loads = (IModelJointDesignLoadsInformation)Call(factory, "CreateDesignLoadsInformation", p => lines.Loads.Count);
                for (int i = 0; i < lines.Loads.Count; i++)
                    loads.Assign(i, lines.Loads[i].Description, lines.Loads[i].Type);
                Dictionary<string, string> flags = lines.Joint.Skip(3).Select(f => f.Split('=')).ToDictionary(f => f[0], f => f[1], StringComparer.OrdinalIgnoreCase);
                var joint = (IModelJoint)Call(factory, create, p =>
                {
                    string flag;
                    return p.ParameterType == typeof(IModelJointDesignLoadsInformation) ? loads :
                        p.Position == 0 ? int.Parse(lines.Joint[1], CultureInfo.InvariantCulture) :
                        flags.TryGetValue(p.Name, out flag) && flags.Remove(p.Name) ? Parse(flag, p.ParameterType) : Activator.CreateInstance(p.ParameterType);
                });
                // A flag that is no parameter of the call is a property of the joint (IsFixed=True).
                Set(joint, flags.Select(f => f.Key + "=" + f.Value));

                if (lines.Design != null)
                {
                    object factoryOfCode = Components.Select(c => Find(c, "ModelJointFactory")?.GetValue(c, null))
                        .FirstOrDefault(f => f != null && f.GetType().GetMethod(lines.Design[1]) != null);
                    if (factoryOfCode == null)
                        throw new MissingMethodException("No loaded design code's model joint factory has " + lines.Design[1]);
                    object parameters = Call(factoryOfCode, lines.Design[1], p => lines.Loads.Count);
                    Set(parameters, lines.Design.Skip(2));
                    joint.DesignParameters = parameters;
                }
                foreach (string[] member in lines.Members)
                {
                    object target = Follow(joint, member[1]);
                    Set(target, new[] { "Section=" + member[2], "Material=" + member[3] }.Concat(member.Skip(4)));
                }
                for (int i = 0; i < lines.Loads.Count; i++)
                    foreach (string[] force in lines.Loads[i].Forces)
                    {
                        // A member's Forces, or a forces object named itself (a truss chord's LeftForces).
                        object forces = Follow(joint, force[1]);
                        forces = Find(forces, "Forces") == null ? forces : Get(forces, "Forces");
                        foreach (string[] pair in force.Skip(2).Select(f => f.Split('=')))
                        {
                            object array = Get(forces, pair[0]);
                            PropertyInfo item = Property(array, "Item");
                            item.SetValue(array, Parse(pair[1], item.PropertyType), new object[] { i });
                        }
                    }

                Joints.Add(joint);
            }
            return Joints;
        }

        /// <summary>
        /// The templates as the assigner reads them: each one the saved data of a connection of its
        /// class whose .ctx text takes the file's values in place of the defaults, with its name.
        /// </summary>
        public IDataRepository Templates(IConnections Scratch)
        {
            IDataRepository repository = new DataRepository();
            string file = Path.GetTempFileName();
            try
            {
                foreach (Template template in mTemplates)
                {
                    Scratch.SaveCtx(Scratch.New(template.ClassName), file);
                    var names = new HashSet<string>(template.Data.Select(d => d.Split('=')[0].Trim()));
                    File.WriteAllLines(file, File.ReadAllLines(file).Where(l => !names.Contains(l.Split('=')[0].Trim())).Concat(template.Data));
                    IData data = repository.New();
                    Scratch.Save(Scratch.LoadCtx(file), data);
                    data.Write("Name", template.Name);
                }
            }
            finally { File.Delete(file); }
            return repository;
        }
    }
}
