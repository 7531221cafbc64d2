using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using UnitConversions;
using Bentley.Structural.UnitsApi1;
using General.Core;

namespace ConnectionDesignHost
{
    /// <summary>
    /// The program's start. It does the host analysis program's part: creates CDF, configures it,
    /// pushes the catalogue, loads the structural type and the design codes, then designs the
    /// connection file given on the command line and prints its results and report.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                var cdf = new CDF();
                cdf.Configuration.Units = EUnits.N_mm;
                // The quantities of the connections' data and load tables read the global unit system,
                // which the host application establishes: the same N and mm.
                BaseUnitSystem.Set("ConnectionDesignHost", UnitSystems.SI, new UnitSystemSpec
                {
                    Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                    TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
                });
                cdf.Configuration.Culture = "en-US";
                cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
                Console.WriteLine("Connection design framework {0}", cdf.FrameworkVersion);

                var catalogue = new Catalogue(Path.Combine(folder, "catalogue.txt"));
                catalogue.PushInto(cdf.Database);
                Console.WriteLine("Catalogue: {0} records", catalogue.Count);

                List<object> components = LoadComponents(cdf, folder);
                Console.WriteLine("Registered connection classes: {0}", cdf.Classes.Count);
                for (int i = 0; i < cdf.Classes.Count; i++)
                    Console.WriteLine("  {0} ({1})", cdf.Classes[i].ClassName, cdf.Classes[i].ModelJointName);

                if (args.Length > 0 && Path.GetExtension(args[0]) == ".ctx")
                    Design(cdf, args[0]);
                else if (args.Length > 0)
                    Design(cdf, new ModelFile(args[0]), components, args.Length > 1 ? args[1] : null);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: {0}", e.GetBaseException().Message);
                return 1;
            }
        }

        static List<object> LoadComponents(CDF Cdf, string Folder)
        {
            var components = new List<object>();
            foreach (string raw in File.ReadAllLines(Path.Combine(Folder, "components.txt")))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#')
                    continue;
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                string path = Path.Combine(Folder, words[1]);
                if (!File.Exists(path))
                {
                    Console.WriteLine("Not built, skipped: {0}", words[1]);
                    continue;
                }
                object component = words[0] == "structural" ? Cdf.LoadStructuralType(path, words[2]) : Cdf.LoadComponent(path, words[2]);
                Console.WriteLine("Loaded {0}", words[2]);
                components.Add(component);
                if (component is ISteelFrameConnectionElements elements)
                {
                    ListJointTypes("Frame", elements.ModelJointFactory.GetType());
                    ListJointTypes("Truss", elements.TrussModelJointFactory.GetType());
                }
            }
            return components;
        }

        /// <summary>
        /// The model joint types a structural type's factory makes: its CreateModelJoint methods that
        /// take the joint's loads.
        /// </summary>
        static void ListJointTypes(string Kind, Type Factory)
        {
            var names = new List<string>();
            foreach (MethodInfo method in Factory.GetMethods())
                if (method.Name.StartsWith("CreateModelJoint", StringComparison.Ordinal) &&
                    Array.Exists(method.GetParameters(), p => p.ParameterType == typeof(IModelJointDesignLoadsInformation)))
                    names.Add(method.Name.Substring("CreateModelJoint".Length));
            Console.WriteLine("  {0} joint types: {1}", Kind, string.Join(", ", names));
        }

        static void Design(CDF Cdf, string FileName)
        {
            IConnections connections = Cdf.Factory.CreateConnectionsList();
            Guid id = connections.LoadCtx(FileName);
            if (PrintResults(connections, id, "Connection"))
                connections.DesignReport(id, new ConsoleReport());
        }

        /// <summary>
        /// Designs (optimizes first where the connection says so) and prints the results; a
        /// connection whose load table is empty is not designed and is reported as such, and so is
        /// one with loads whose class has no design (its designer builder yields none).
        /// </summary>
        static bool PrintResults(IConnections Connections, Guid ID, string Title)
        {
            if (Connections[ID].Optimize)
                Connections.Optimize(ID);
            IDesignResults results = Connections.Design(ID);
            if (results == null)
            {
                Console.WriteLine(HasLoads(Connections, ID) ? "{0}: {1}: the class has no design" : "{0}: {1}: no loads, not designed",
                    Title, Connections.ClassData(ID).ClassName);
                return false;
            }
            Console.WriteLine("{0}: {1}: {2}, critical ratio {3} (load {4})", Title, Connections.ClassData(ID).ClassName, results.Status,
                results.CriticalRatio.ToString("0.000", CultureInfo.InvariantCulture), results.CriticalLoad);
            return true;
        }

        /// <summary>The connection's load table (its Loads, as the framework finds it) holds a load.</summary>
        static bool HasLoads(IConnections Connections, Guid ID)
        {
            object connection = Connections[ID];
            PropertyInfo loads = connection.GetType().GetProperty("Loads", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                ?? connection.GetType().GetProperty("Loads");
            return (loads?.GetValue(connection, null) as ISpreadSheetData)?.Count > 0;
        }

        /// <summary>
        /// Builds the model's joints, assigns its templates to them through the assigner, designs
        /// each assigned connection, reports them through the reporter and, given a folder, writes
        /// their drawings there.
        /// </summary>
        static void Design(CDF Cdf, ModelFile Model, List<object> Components, string DxfFolder)
        {
            IModelJointCollection joints = Model.Joints(Cdf.Factory.CreateModelJointCollection(),
                Components.OfType<ISteelFrameConnectionElements>().First(), Components);
            IConnections connections = Cdf.Factory.CreateConnectionsList();
            // Each joint is designed under its own loads (assigned individually).
            IAssignmentResults assigned = Cdf.Factory.CreateAssigner(connections).Assign(Model.Templates(Cdf.Factory.CreateConnectionsList()), true, joints, null);
            IReporter reporter = Cdf.Factory.CreateReporter(connections);
            var all = new List<Guid>();
            var undesigned = new List<Guid>();
            for (int i = 0; i < assigned.Count; i++)
            {
                IModelJointAssignmentResults joint = assigned[i];
                for (int e = 0; joint.Errors != null && e < joint.Errors.Count; e++)
                    Console.WriteLine("Joint {0}: {1}", joint.ModelJointID, joint.Errors[e]);
                for (int c = 0; joint.Connections != null && c < joint.Connections.Count; c++)
                {
                    Guid id = joint.Connections[c].ID;
                    all.Add(id);
                    if (PrintResults(connections, id, "Joint " + joint.ModelJointID))
                        reporter.Include(id);
                    else if (HasLoads(connections, id))
                        undesigned.Add(id);
                }
            }
            var report = new ConsoleReport();
            try
            {
                reporter.DataAndDesign(report, report);
            }
            catch (ReporterException e) when (e.InnerException is ConnectionViewModelNotInstantiatedByBuilderException)
            {
                // The data report's classes are registered by the design code's view-model component.
                Console.WriteLine("No data report: {0}", e.InnerException.Message);
                reporter.Design(report);
            }
            // A connection whose class has no design gives its data report alone.
            foreach (Guid id in undesigned)
            {
                try
                {
                    connections.DataReport(id, report);
                }
                catch (ReporterException e) when (e.InnerException is ConnectionViewModelNotInstantiatedByBuilderException)
                {
                    Console.WriteLine("No data report: {0}", e.InnerException.Message);
                }
            }
            // Each connection's drawings, one DXF file a diagram (one where the connection names none).
            if (DxfFolder == null)
                return;
            string folder = Directory.CreateDirectory(DxfFolder).FullName;
            for (int n = 0; n < all.Count; n++)
            {
                string[] names = connections.RenderDxfNames(all[n]);
                for (int d = 0; d < connections.ConnectorCount(all[n]); d++)
                {
                    string file = Path.Combine(folder, string.Format("{0}-{1}.dxf", n + 1, d + 1));
                    connections.ExportToDXF(all[n], d, file);
                    Console.WriteLine("Drawing {0}: {1}", names == null ? connections.ClassData(all[n]).ClassName : names[d], file);
                }
            }
        }
    }
}
