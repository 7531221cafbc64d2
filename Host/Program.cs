using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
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

                LoadComponents(cdf, folder);
                Console.WriteLine("Registered connection classes: {0}", cdf.Classes.Count);
                for (int i = 0; i < cdf.Classes.Count; i++)
                    Console.WriteLine("  {0} ({1})", cdf.Classes[i].ClassName, cdf.Classes[i].ModelJointName);

                if (args.Length > 0)
                    Design(cdf, args[0]);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: {0}", e.Message);
                return 1;
            }
        }

        static void LoadComponents(CDF Cdf, string Folder)
        {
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
                if (component is ISteelFrameConnectionElements elements)
                {
                    ListJointTypes("Frame", elements.ModelJointFactory.GetType());
                    ListJointTypes("Truss", elements.TrussModelJointFactory.GetType());
                }
            }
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
            IDesignResults results = connections.Design(id);
            Console.WriteLine("{0}: {1}, critical ratio {2} (load {3})", connections.ClassData(id).ClassName, results.Status,
                results.CriticalRatio.ToString("0.000", CultureInfo.InvariantCulture), results.CriticalLoad);
            connections.DesignReport(id, new ConsoleReport());
        }
    }
}
