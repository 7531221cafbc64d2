using Microsoft.Win32;
using System;
using System.IO;
using System.Reflection;
using System.Threading;

/// <summary>
/// 
/// <para>
/// This file contains the facility used to connect to an installed implementation of IsmApi. Bentley.Structural.ISM.Api_x_y.dll
/// is loaded or linked a project and calls are made into the ISM API via the class IsmEntryPoint (see Ism.Api.dll) that
/// forwards calls to an instance of IIsmApi exposed by the installed implementation.
/// </para>
/// 
/// <para>
/// Usage:
/// </para>
/// <para>
/// The Ism installation can be verified using IsIsmInstalled and CheckIsmInstallation. The latter will throw an Exception if the
/// installation is not valid. IsIsmInstalled below shows a possible use.
/// </para>
/// <para>
/// The ApiMajorVersion and ApiMinorVersion are the major/minor version of the Api used to create the installed implementation. It is
/// the responsibility of the application developer to ensures this.
/// </para>
/// 
/// </summary>
/// <example>
/// using System;
/// using Bentley.Structural.Ism.Api_8_1;
/// 
/// namespace MyProject {
///     class Test {
///         static void Main(string[] args) {
///             // Check for the ISM Installation
///             if (IsmEntryPoint.IsIsmInstalled()) {
///                 // Create the API object
///                 IIsmApi ismApi = IsmEntryPoint.GetIsmApi();
///             }
///         }
///     }
/// }
/// </example>
namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// This class contains static methods allowing the external Ism.Api to communicate with the installed implementation.
    /// </summary>
    public static class IsmEntryPoint
    {
        #region Public API

        // The major version corresponding to the Ism API
        public static int ApiMajorVersion { get { return 8; } }

        // The minor version corresponding to the Ism API
        public static int ApiMinorVersion { get { return 1; } }

        /// <summary>
        /// Starts signalled so callers do not block until BackgroundStartup resets it; every public
        /// entry waits on it, so a background start and a foreground call never run
        /// InternalGetIsmApi at the same time.
        /// </summary>
        private static readonly ManualResetEvent InitializationReadyEvent = new ManualResetEvent(initialState: true);

        /// <summary>
        /// Ensure that we have found the IsmEntryPoint library and everything needed to call IsmEntryPoint.GetInterface.
        /// </summary>
        private static void EnsureInitialized()
        {
            // Only a fully successful pass sets this flag, so after any exception the next call
            // repeats the whole search, load and validation.
            if (s_initializationSuccessful)
            {
                return;
            }

            try
            {
                // Null here covers both no configured path and a configured path whose file does
                // not exist.
                string entryPointAssemblyPath = GetEntryPointAssemblyPath();
                if (entryPointAssemblyPath == null)
                {
                    throw new Exception("Failed to find ISM implementation. Please, check if supported version of iTwin Analytical Synchronizer is installed.");
                }

                try
                {
                    // LoadFile takes the exact path, so the assembly is loaded from that location
                    // and not resolved through the normal probing rules.
                    s_implementationAssembly = Assembly.LoadFile(entryPointAssemblyPath);
                }
                catch (Exception exception)
                {
                    throw new Exception("Could not load file \"" + entryPointAssemblyPath + "\"", exception);
                }

                // Load IsmEntryPoint type
                s_ismEntryPointType = s_implementationAssembly.GetType("Bentley.Structural.Ism.EntryPoint_1_0.IsmEntryPoint", throwOnError: true);

                // Get methods that should be in IsmEntryPoint class provided by connector
                s_getInterfaceMethod = s_ismEntryPointType.GetMethod("GetInterface");

                // Validate IsmEntryPoint.GetInterface
                {
                    // The three arrays are matched by index to the parameters of GetInterface;
                    // names, types, attributes and count must all agree or validation throws.
                    string[] paramName = { "interfaceName", "majorVersionNumber", "minorVersionNumber" };
                    Type[] paramType = { typeof(string), typeof(int), typeof(int) };
                    ParameterAttributes[] paramAttributes = { ParameterAttributes.None, ParameterAttributes.None, ParameterAttributes.None };
                    // GetInterface must be declared to return Object exactly; a more specific
                    // return type fails the Equals check.
                    Type returnType = typeof(Object);
                    ValidateMethod(s_ismEntryPointType, "GetInterface", paramName, paramType, paramAttributes, returnType);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Set last, so a half-finished initialization never counts as done.
            s_initializationSuccessful = true;
            return;
        }

        /// <summary>
        /// Helper method which returns path to EntryPoint dll
        /// </summary>
        /// <returns></returns>
        private static string GetEntryPointAssemblyPath()
        {
            // Only 64-bit processes are accepted; a 32-bit process throws here instead of
            // returning null, so IsIsmInstalled throws too.
            if (IntPtr.Size != 8)
            {
                throw new Exception("Unsupported process architecture detected");
            }

            // Check if environment variable is defined
            string entryPointAssemblyPath =
                Environment.GetEnvironmentVariable(s_implementationDllEnvironmentKey);

            // The environment variable takes precedence over the registry; an empty variable is
            // not null and so blocks the registry fallback.
            if (entryPointAssemblyPath == null)
            {
                // Check if registry key is defined
                entryPointAssemblyPath =
                    Registry.GetValue(s_implementationDllRegistryKey, s_implementationDllRegistryValueName, /*default*/ null) as string;
            }

            // File.Exists returns false for null, so a missing registry value also ends as null.
            return File.Exists(entryPointAssemblyPath) ? entryPointAssemblyPath : null;
        }

        /// <summary>
        /// Validate method exists and check parameters
        /// </summary>
        private static void ValidateMethod(Type type, String methodName, string[] paramName, Type[] paramType, ParameterAttributes[] paramAttributes, Type returnType)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the type has more than
            // one public overload with this name.
            MethodInfo mi = type.GetMethod(methodName);
            if (mi == null)
            {
                throw new Exception("Method \"" + methodName + "\" does not exist for type \"" + type.Name + "\"");
            }

            // check modifiers
            MethodAttributes methodAttributes = mi.Attributes;
            if ((methodAttributes & MethodAttributes.Public) == 0)
            {
                throw new Exception("Method \"" + methodName + "\" is not public");
            }
            if ((methodAttributes & MethodAttributes.Static) == 0)
            {
                throw new Exception("Method \"" + methodName + "\" is not static");
            }

            // check parameters
            ParameterInfo[] pis = mi.GetParameters();
            if (pis.Length != paramName.Length)
            {
                throw new Exception("Method \"" + methodName + "\" does not have " + paramName.Length.ToString() + " parameters");
            }

            for (int i = 0; i < paramName.Length; ++i)
            {
                ParameterInfo pi = pis[i];

                // Names are compared by ordinal equality, so a rename of a parameter in the
                // implementation fails validation even when the types still match.
                if (!pi.Name.Equals(paramName[i]))
                {
                    throw new Exception("Method \"" + methodName + "\" parameter name mis-match: \"" + paramName[i] + "\" vs. \"" + pi.Name + "\"");
                }

                if (!pi.ParameterType.Equals(paramType[i]))
                {
                    throw new Exception(
                        string.Format(
                            System.Globalization.CultureInfo.InvariantCulture,
                            "Method \"{0}\" parameter type mis-match: \"{1}\" vs. \"{2}\"",
                                methodName,
                                paramType[i],
                                pi.ParameterType));
                }

                // Attributes must match exactly, so an optional or out parameter with the right
                // type is still rejected.
                if (!pi.Attributes.Equals(paramAttributes[i]))
                {
                    throw new Exception(
                        string.Format(
                            System.Globalization.CultureInfo.InvariantCulture,
                            "Method \"{0}\" parameter attribute mis-match: \"{1}\" vs. \"{2}\"",
                                methodName,
                                paramAttributes[i],
                                pi.Attributes));
                }
            }

            // check return parameter
            ParameterInfo rpi = mi.ReturnParameter;
            if (rpi == null && returnType != null)
            {
                throw new Exception("Method \"" + methodName + "\" missing return parameter");
            }
            if (rpi != null && returnType == null)
            {
                throw new Exception("Method \"" + methodName + "\" no return parameter expected (one found)");
            }
            // When both the return parameter and returnType are null this line dereferences null;
            // the only call passes a non-null returnType.
            if (!rpi.ParameterType.Equals(returnType))
            {
                throw new Exception(
                    string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "Method \"{0}\" return type mis-match: \"{1}\" vs. \"{2}\"",
                            methodName,
                            returnType,
                            rpi.ParameterType));
            }
        }

        /// <summary>
        /// Detect if the installed implementation exists.
        /// </summary>
        /// <returns>
        /// True if the installed implementation file can be found, false otherwise.
        /// </returns>
        public static bool IsIsmInstalled()
        {
            // Only looks for the file; it neither loads the assembly nor validates GetInterface,
            // so a true result can still be followed by a failure in GetIsmApi.
            string entryPointPath = GetEntryPointAssemblyPath();
            return entryPointPath != null;
        }

        /// <summary>
        /// Check for a valid installation.
        /// </summary>
        /// <exception cref="System.Exception">Thrown if the installation is not valid.</exception>
        public static void CheckIsmInstallation()
        {
            // Waits for any background startup first, so a failure there is reported here by
            // running initialization again.
            InitializationReadyEvent.WaitOne();
            EnsureInitialized();
        }

        /// <summary>
        /// The installed implementation of IIsmApi that can be used to call all ISM api functions.
        /// </summary>
        public static IIsmApi GetIsmApi()
        {
            // Blocks until a pending BackgroundStartup finishes; any error it swallowed is thrown
            // again by this call.
            InitializationReadyEvent.WaitOne();
            InternalGetIsmApi();
            return s_cachedApi;
        }

        /// <summary>
        /// Start ISM API in the background - on success returns immediately, in case of failure continue silently
        /// All subsequent GetIsmApi() requests will wait until background startup finishes, reporting error only then
        /// </summary>
        /// <param name="applicationName"> Name of application that is calling ISM API </param>
        public static void BackgroundStartup(string applicationName)
        {
            // Waiting first keeps two background starts from being queued at once.
            InitializationReadyEvent.WaitOne();

            // Already created; the event stays signalled and SetApplicationName is not called
            // again.
            if (s_cachedApi != null)
            {
                return;
            }

            // Reset before queueing so no caller can pass WaitOne between the queue call and the
            // worker starting.
            InitializationReadyEvent.Reset();

            ThreadPool.QueueUserWorkItem(InternalBackgroundStartup, applicationName);
        }

        private static void InternalBackgroundStartup(object state)
        {
            try
            {
                var applicationName = (string)state;

                // Checked again because the API could have been created between BackgroundStartup
                // and this worker running.
                if (s_cachedApi == null)
                {
                    InternalGetIsmApi();

                    // Application name and cache building happen only on this path; GetIsmApi
                    // alone does neither.
                    s_cachedApi.SetApplicationName(applicationName);
                    s_cachedApi.BuildCaches();
                }
            }
            catch (Exception)
            {
                // Error will be reported when using ISM feature
            }
            finally
            {
                // Always signalled, even after an exception, so waiting callers are never left
                // blocked.
                InitializationReadyEvent.Set();
            }
        }

        /// <summary>
        /// Callers must hold the ready event first; this method itself has no locking.
        /// </summary>
        private static void InternalGetIsmApi()
        {
            if (s_cachedApi != null)
            {
                return;
            }

            EnsureInitialized();

            try
            {
                // Example: with the version properties above, GetInterface receives ("IIsmApi", 8,
                // 1).
                string p0 = "IIsmApi";
                object p1 = ApiMajorVersion;
                object p2 = ApiMinorVersion;
                var parameters = new object[] { p0, p1, p2 };
                object apiAsObject = s_getInterfaceMethod.Invoke(null, parameters);

                try
                {
                    // A failed cast leaves s_cachedApi null, so the next call tries GetInterface
                    // again.
                    s_cachedApi = (IIsmApi)apiAsObject;
                }
                catch (Exception castException)
                {
                    throw new Exception("Error casting to IIsmApi - probably a version mis-match between Ism.Api.dll and the installed version", castException);
                }
            }
            catch (TargetInvocationException tie)
            {
                // Unwraps nested reflection wrappers and rethrows the first inner exception that
                // is not one, so callers see the implementation's own exception; rethrowing it
                // resets its stack trace.
                Exception exception = tie;
                while (exception.InnerException != null)
                {
                    if (exception.InnerException is TargetInvocationException)
                    {
                        exception = exception.InnerException;
                        continue;
                    }

                    throw exception.InnerException;
                }

                throw exception;
            }
            catch (Exception)
            {
                throw;
            }

            return;
        }

        /// <summary>
        /// The name suffix follows the API version, so each API version reads its own variable and
        /// registry value.
        /// </summary>
        private const string s_implementationDllEnvironmentKey = "ISM_ENTRYPOINT_PATH_8_1";
        private const string s_implementationDllRegistryKey = "HKEY_LOCAL_MACHINE\\Software\\Bentley\\ISM";
        private const string s_implementationDllRegistryValueName = "IsmEntryPointPath_8_1";

        private static IIsmApi s_cachedApi = null;
        private static bool s_initializationSuccessful = false;
        private static Assembly s_implementationAssembly = null;
        private static Type s_ismEntryPointType = null;
        private static MethodInfo s_getInterfaceMethod;

        #endregion
    }
}
