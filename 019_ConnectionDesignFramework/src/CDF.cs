/*
 * Sets up the COM entry point of the connection design framework. One registry of types is shared
 * by the type builder, the factory and both component loaders. The connection database is
 * registered in that registry as the reference instance for its interface. Plug-in assemblies are
 * loaded by file path and class name, checked for the required component interface, and their
 * types are added to the shared registry. The configuration object writes straight to process-wide
 * static settings, so every instance sees the same units, ratio limit, report options and UI
 * culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using UnitConversions;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework
{
  public class ReporterException : ConnectionDesignFrameworkException
  {
    /// <summary>
    /// Keeps the original failure as the inner exception, under a localized report-error message.
    /// </summary>
    public ReporterException(Exception innerException) : base(innerException, LanguageStrings.Exceptions.ReportException)
    {
    }
  }

  public class NullDesignReporterException : ConnectionDesignFrameworkException
  {
    public NullDesignReporterException() : base(LanguageStrings.Exceptions.NullDesignReporterException)
    {
    }
  }

  public class ConnectionDoesNotExistException : ConnectionDesignFrameworkException
  {
    /// <summary>
    /// The connection name is passed as the argument for the localized message.
    /// </summary>
    public ConnectionDoesNotExistException(string Connection) : base(LanguageStrings.Exceptions.ConnectionDoesNotExist, Connection)
    {
    }
  }
  
  
  /// <summary>
  /// Immutable bundle of one joint group with an error list and connection templates; the arrays
  /// are stored as given, not copied, so callers share them.
  /// </summary>
  internal struct ModelJointGroupAssignmentResults
  {
    public ModelJointGroupAssignmentResults(Assignment.ModelJointGroup ModelJointGroup, string[] Errors, IConnectionTemplateData[] Connections)
    {
      mModelJointGroup = ModelJointGroup;
      mErrors = Errors;
      mConnections = Connections;
    }

    public Assignment.ModelJointGroup ModelJointGroup
    {
      get { return mModelJointGroup; }
    }

    public string[] Errors
    {
      get { return mErrors; }
    }

    public IConnectionTemplateData[] Connections
    {
      get { return mConnections; }
    }
    
    
    
    private readonly Assignment.ModelJointGroup mModelJointGroup;
    private readonly string[] mErrors;
    private readonly IConnectionTemplateData[] mConnections;
  }
  
  
  
  [Guid("3A96DAE9-42C3-4770-84C7-DC8140801E70")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ProgId("Bentley.ConnectionDesignFramework.CDF")]
  [ComVisible(true)]
  public class CDF : ICDF
  {
    /// <summary>
    /// Single registry for this instance: the type builder and the factory are built over it, and
    /// loaded components register their types into it.
    /// </summary>
    private readonly Registry.RegisteredTypes m_registeredTypes;
    private TypeBuilder mTypeBuilder;
    private readonly Factory mFactory;
    private readonly ConnectionDatabase m_database;

    /// <summary>
    /// Adapter exposing global settings through IConfiguration; it holds no state of its own, so
    /// each setter changes process-wide values shared by all CDF instances.
    /// </summary>
    class ConfigurationStub : IConfiguration
    {
      public EUnits Units
      {
        get
        {
          return UnitConversions.Units.Current;
        }

        set
        {
          UnitConversions.Units.Current = value;
        }
      }


      public double UserMaxRatio
      {
        get
        {
          return DesignCalculator.UserMaxRatio;
        }
        set
        {
          DesignCalculator.UserMaxRatio = value;
        }
      }


      public string Culture
      {
        // Reads only the calling thread's UI culture, which can differ on threads that already
        // existed before the last set.
        get
        {
          return Thread.CurrentThread.CurrentUICulture.Name;
        }
        // Sets the calling thread's UI culture and also the default for threads started later; an
        // unknown culture name makes the CultureInfo constructor throw.
        set
        {
          Thread.CurrentThread.CurrentUICulture = new CultureInfo(value);
          // Keep Message Translations aligned to current Thread Culture 
          CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
        }
      }
      
      
      public string ReportImagesFolderPath
      {
        get
        {
          return Framework.GlobalConfiguration.ReportImagesFolderPath;
        }
        
        set
        {
          Framework.GlobalConfiguration.ReportImagesFolderPath = value;
        }
      }
      
      
      public bool GreyScalePrinting
      {
        get
        {
          return Framework.GlobalConfiguration.GreyScalePrinting;
        }
        
        set
        {
          Framework.GlobalConfiguration.GreyScalePrinting = value;
        }
      }
    }

    public CDF()
    {
      // The registry comes first because the type builder and the factory both take it.
      m_registeredTypes = new Registry.RegisteredTypes();
      mTypeBuilder = new TypeBuilder(m_registeredTypes);
      mFactory = new Factory(mTypeBuilder, m_registeredTypes);
      
      // Copies the thread's formatting culture into its UI culture, so report text follows the
      // same locale until Configuration.Culture changes it.
      Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
      // mConfiguration is declared further down, but field initializers run before this body, so
      // it is ready here; each new instance resets the global units to kip_in.
      mConfiguration.Units = EUnits.kip_in;

      m_database = new ConnectionDatabase();
      // Makes the database reachable through the registry under its interface type, as well as
      // through the Database property.
      m_registeredTypes.ReferenceInstances.Add(typeof(IConnectionDatabase), m_database);
    }

    /// <summary>
    /// Assembly.CreateInstance returns null for an unknown class name, so a missing class and a
    /// class lacking IConnectionDesignComponent both end in ClassMustImplementInterface. A class
    /// without a public parameterless constructor raises MissingMethodException, which is rethrown
    /// as MissingDefaultConstructor. Failures from LoadFrom sit outside the try and propagate
    /// unchanged.
    /// </summary>
    private object LoadConnectionDesignComponent(string AssemblyFileName, string MainClass)
    {
      Assembly assembly = Assembly.LoadFrom(AssemblyFileName);

      try
      {
        object instance = assembly.CreateInstance(MainClass);

        IConnectionDesignComponent connectionDesignComponent = instance as IConnectionDesignComponent;

        if (connectionDesignComponent == null)
          throw new ClassMustImplementInterface(MainClass, typeof(IConnectionDesignComponent));
        
        m_registeredTypes.RegisterComponentTypes(connectionDesignComponent);

        return instance;
      }
      catch (MissingMethodException e)
      {
        throw new MissingDefaultConstructor(e, MainClass);
      }
    }


    private readonly ConfigurationStub mConfiguration = new ConfigurationStub();

    private object LoadStructuralTypeComponent(string AssemblyFileName, string MainClass)
    {
      Assembly assembly = Assembly.LoadFrom(AssemblyFileName);

      try
      {
        object instance = assembly.CreateInstance(MainClass);

        IStructuralTypeComponent structuralTypeComponent = instance as IStructuralTypeComponent;

        if (structuralTypeComponent == null)
          throw new ClassMustImplementInterface(MainClass, typeof(IStructuralTypeComponent));

        // The component is initialised with this framework and the shared database before its
        // types are registered.
        structuralTypeComponent.Initialize(this, m_database);
        m_registeredTypes.RegisterStructuralTypesComponent(structuralTypeComponent);

        return instance;
      }
      catch (MissingMethodException e)
      {
        throw new MissingDefaultConstructor(e, MainClass);
      }
    }


    #region Properties

    public IConfiguration Configuration
    {
      get { return mConfiguration; }
    }

    public IConnectionClasses Classes
    {
      get { return m_registeredTypes.ConnectionClasses; }
    }


    public IFactory Factory
    {
      get { return mFactory; }
    }

    #endregion

    #region Methods

    public object LoadComponent(string AssemblyFileName, string MainClass)
    {
      return LoadConnectionDesignComponent(AssemblyFileName, MainClass);
    }

    public object LoadStructuralType(string AssemblyFileName, string MainClass)
    {
      return LoadStructuralTypeComponent(AssemblyFileName, MainClass);
    }

    public string Version
    {
      get
      {
        // Version of this assembly, separate from FrameworkVersion, which comes from
        // DesignVersion.CurrentVersion.
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
    }

    public string FrameworkVersion
    {
      get
      {
        return DesignVersion.CurrentVersion.ToString();
      }
    }

    public string FrameworkVersionTag
    {
      get
      {
        // Returns a fixed key name, not a version number.
        return "FrameworkVersion";
      }
    }

    public IDatabase Database
    {
      get { return m_database; }
    }

    #endregion
  }
}
