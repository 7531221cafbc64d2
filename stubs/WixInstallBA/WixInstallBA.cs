// Stand-in for WixInstallBA, the host bootstrapper application that loads the installer pages of
// parts 040 and 046 (a program of its own that is not part of this source): the host class, its
// setup model and the layout data that the pages read. Only the members those parts call; bundle
// variables live in a plain in-memory table, and the engine is WiX's own Engine class over an
// engine that does nothing but keep the string variables.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace WixInstallBA
{
    public delegate void BundlePropertyChanged(object sender, string propertyName, string propertyValue);

    public class WixInstallBA
    {
        private static SetupView s_setupView;

        public static SetupModel SetupModel { get; set; } = new SetupModel();

        public static SetupViewModel SetupViewModel { get; set; } = new SetupViewModel();

        /// <summary>Made on first use, so code that never shows a page does not load the view.</summary>
        public static SetupView SetupView
        {
            get { return s_setupView ?? (s_setupView = new SetupView()); }
            set { s_setupView = value; }
        }

        public static Dispatcher WixInstallBADispatcher { get; set; } = Dispatcher.CurrentDispatcher;

        /// <summary>A path is valid when it is not empty and holds none of the characters Windows refuses.</summary>
        public static bool CheckIfPathIsValid(string path)
        {
            return !string.IsNullOrEmpty(path) && path.IndexOfAny("<>\"|?*".ToCharArray()) < 0;
        }

        /// <summary>A byte count in the largest unit that keeps it at 1 or more, e.g. 1536 gives "1.5 KB".</summary>
        public static string SizeSuffix(long value)
        {
            string[] suffixes = { "bytes", "KB", "MB", "GB", "TB" };
            int unit = 0;
            decimal size = value;
            while (Math.Abs(size) >= 1024 && unit < suffixes.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return string.Format("{0:0.#} {1}", size, suffixes[unit]);
        }
    }

    public class SetupModel
    {
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();

        public SetupModel()
        {
            ConstructorInfo ctor = typeof(Engine).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(IBootstrapperEngine) }, null);
            Engine = (Engine)ctor.Invoke(new object[] { new StandInEngine(_variables) });
            BootStrapperApplication = new StandInApplication();
        }

        public event BundlePropertyChanged BundlePropertyChanged;

        public event EventHandler<LaunchAction> PlannedActionChanged;

        public Engine Engine { get; private set; }

        public BootstrapperApplication BootStrapperApplication { get; set; }

        public Command Command { get; set; }

        public Display Display { get; set; }

        public Display LayoutUIMode { get; set; }

        public LaunchAction PlannedAction { get; set; }

        public LayoutSettings LayoutSettings { get; set; } = new LayoutSettings();

        public string LayoutDirectory { get; set; }

        public string LogFilePath { get; set; }

        public string KBRequirementUrl { get; set; }

        public int Result { get; set; }

        public bool IsWin64Bundle { get; set; }

        /// <summary>The value of a bundle variable, or an empty string when it is not set.</summary>
        public string SafeStringVariable(string name)
        {
            string value;
            return name != null && _variables.TryGetValue(name, out value) ? value ?? string.Empty : string.Empty;
        }

        public void SetStringVariable(string name, string value)
        {
            _variables[name] = value;
        }

        /// <summary>Replaces each [Name] by the value of that bundle variable, as the engine's formatting does.</summary>
        public string ExpandStringVariables(string text)
        {
            return text == null ? null : Regex.Replace(text, @"\[(\w+)\]", m => SafeStringVariable(m.Groups[1].Value));
        }

        public bool IsWnormeTrableExists(string name)
        {
            return false;
        }

        public void AddPackageAndCreateFeature(string packagePath, string commandLineParameters)
        {
        }

        public void AddPackageRemoveFeature(FeatureViewModel feature)
        {
        }
    }

    public class LayoutSettings
    {
        public List<Property> Properties { get; } = new List<Property>();

        public List<SecondarySequence> SecondarySequences { get; } = new List<SecondarySequence>();

        public bool CurrentImageIsLayout { get; set; }
    }

    public class Property
    {
        public string Id { get; set; }

        public string Type { get; set; }
    }

    public class SecondarySequence
    {
        public string Action { get; set; }
    }

    /// <summary>The running application behind SetupModel.BootStrapperApplication; it raises no events.</summary>
    internal class StandInApplication : BootstrapperApplication
    {
        protected override void Run()
        {
        }
    }

    /// <summary>
    /// The engine behind SetupModel.Engine: keeps the string variables written through
    /// Engine.StringVariables and ignores every other request, log lines included.
    /// </summary>
    internal class StandInEngine : IBootstrapperEngine
    {
        private readonly Dictionary<string, string> _variables;

        public StandInEngine(Dictionary<string, string> variables)
        {
            _variables = variables;
        }

        public void GetPackageCount(out int pcPackages) { pcPackages = 0; }
        public int GetVariableNumeric(string wzVariable, out long pllValue) { pllValue = 0; return 0; }
        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue) { return 0; }
        public int GetVariableVersion(string wzVariable, out long pqwValue) { pqwValue = 0; return 0; }
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) { return 0; }
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) { return 0; }
        public void EvaluateCondition(string wzCondition, out bool pf) { pf = false; }
        public void Log(LogLevel level, string wzMessage) { }
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) { pnResult = 0; }
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) { pnResult = 0; }
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) { }
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) { }
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) { }
        public void SetVariableNumeric(string wzVariable, long llValue) { }
        public void SetVariableString(string wzVariable, IntPtr wzValue) { _variables[wzVariable] = Marshal.PtrToStringUni(wzValue); }
        public void SetVariableVersion(string wzVariable, long qwValue) { }
        public void CloseSplashScreen() { }
        public void Detect(IntPtr hwndParent) { }
        public void Plan(LaunchAction action) { }
        public int Elevate(IntPtr hwndParent) { return 0; }
        public void Apply(IntPtr hwndParent) { }
        public void Quit(int dwExitCode) { }
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) { }
    }
}
