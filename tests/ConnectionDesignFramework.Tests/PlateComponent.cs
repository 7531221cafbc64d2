/*
 * Provides the small design component the framework tests load. PlateComponent registers one
 * connection class with its loads, joint and design-parameter types, a conversion from model
 * joints to loads, and a text provider. The attributes on PlateConnection and IPlateModelJoint
 * supply the class name, the acronyms and the model joint type the framework reads at load time.
 * PlateModelJoint and FirstTemplateAssigner drive grouping and assignment, and the connection's
 * check, copy, save and load methods serve the assignment and the file round trip. NotAComponent
 * and ComponentWithoutDefaultConstructor are there to make loading fail.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

// A small design component, loaded by the tests as a host loads a design code: by assembly path
// and main class name.
namespace ConnectionDesignFramework.Tests.Component
{
    public class PlateComponent : IConnectionDesignComponent
    {
        public string Name => "Plates";

        public void RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // The design factory returns a new PlateDesign whatever configuration, loads or
            // parameters it is given.
            Registry.RegisterConnection<PlateConnection, PlateLoads, PlateJoint, PlateDesignParameters>((configuration, loads, joint, parameters) => new PlateDesign());
            // The conversion appends one empty PlateLoad record to the connection's loads for each
            // joint.
            Registry.RegisterModelJointDataConversor<PlateModelJoint, PlateModelParameters, PlateLoads>((joint, parameters, loads) => loads.Append());
            // Supplies the message texts, such as the error text that assignment reports.
            Registry.RegisterTextProvider(typeof(PlateTexts));
        }
    }

    /// <summary>Its main class does not implement IConnectionDesignComponent.</summary>
    public class NotAComponent
    {
    }

    /// <summary>Implements the interface but has no default constructor.</summary>
    public class ComponentWithoutDefaultConstructor : PlateComponent
    {
        /// <summary>
        /// The only constructor takes an argument, so the framework cannot create this class with
        /// no arguments.
        /// </summary>
        public ComponentWithoutDefaultConstructor(int Version)
        {
        }
    }

    public class PlateClassAttribute : ConnectionClassAttribute
    {
    }

    /// <summary>
    /// "PJ" is the acronym that assignment errors show, as in "PL (PJ)".
    /// </summary>
    [ModelJoint("Plate joint", "PJ")]
    public interface IPlateModelJoint : IModelJoint
    {
    }

    public class PlateModelParameters
    {
    }

    public class PlateDesignParameters
    {
    }

    public class PlateDesign : IDesign
    {
        public void Report()
        {
        }

        public void Optimize()
        {
        }
    }

    public class PlateTexts : ITextProvider
    {
        public string Location(int Location) => "";
        public string CapacityName(int Capacity) => "";
        public DataType CapacityDataType(int Capacity) => DataType.Factor;
        public string CapacityDescription(int Capacity) => "";
        public string WarningMessage(int Warning) => "";
        /// <summary>
        /// Every error number maps to this one text; HasError only ever raises 1.
        /// </summary>
        public string ErrorMessage(int Error) => "Thickness must be positive";
    }

    /// <summary>A model joint of the host; every plate joint is like every other.</summary>
    public class PlateModelJoint : ModelJoint, IPlateModelJoint
    {
        public PlateModelJoint(int ID) : base(ID)
        {
            // Every joint carries parameters of the type the Model attribute on PlateConnection
            // names.
            DesignParameters = new PlateModelParameters();
        }

        /// <summary>
        /// Any plate joint equals any other, so all of them fall into one group and one template
        /// design serves the whole group.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod) => Joint is PlateModelJoint;

        /// <summary>
        /// Each group's assigner works over the templates that are valid for its class.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates) => new FirstTemplateAssigner(ConnectionClassTemplates);

        /// <summary>
        /// Stop ends the checks for the group once its connections are checked.
        /// </summary>
        public override AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData) => AssignerAction.Stop;
    }

    /// <summary>Takes the first designed template and stops.</summary>
    public class FirstTemplateAssigner : IAssigner
    {
        /// <summary>
        /// The design data TryAssign kept; it is null until TryAssign has been called.
        /// </summary>
        private IConnectionDesignData mAssigned;

        public FirstTemplateAssigner(ConnectionClassTemplate[] Templates)
        {
            ValidTemplates = Templates;
        }

        public ConnectionClassTemplate[] ValidTemplates { get; }

        public AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData)
        {
            // Keeps the first designed result and returns Stop, so later templates such as T2 are
            // never tried.
            mAssigned = ConnectionClassDesignData.ConnectionDesignData;
            return AssignerAction.Stop;
        }

        /// <summary>
        /// Null when nothing was assigned; otherwise one entry pairs the kept connection with its
        /// template name.
        /// </summary>
        public IConnectionTemplateData[] ConnectionTemplates => mAssigned == null ? null : new IConnectionTemplateData[] { new ConnectionTemplateData(mAssigned.Connection, mAssigned.Template) };
    }

    public class PlateJoint : Joint
    {
        public override string DesignTag => "Plate";
    }

    public class PlateLoad
    {
    }

    public class PlateLoads : SpreadSheetData<PlateLoad>
    {
        public PlateLoads() : base("Loads")
        {
        }

        /// <summary>
        /// The spreadsheet base calls this when it needs a new record, for example from Append.
        /// </summary>
        protected override PlateLoad CreateRecord() => new PlateLoad();
    }

    /// <summary>
    /// Design and Model name the joint, model joint and parameter types; Connection gives the class
    /// name "CDF.Tests.Plate" and the acronym "PL".
    /// </summary>
    [Design(typeof(PlateJoint), typeof(PlateDesignParameters))]
    [Model(typeof(IPlateModelJoint), typeof(PlateModelParameters))]
    [Connection("CDF.Tests.Plate", "PL", "", "")]
    [PlateClass]
    public class PlateConnection : CDFConnection
    {
        public PlateConnection(Guid ID) : base(ID)
        {
        }

        [Descriptor]
        public double Thickness { get; set; }

        [Descriptor]
        public int Bolts { get; set; }

        public PlateLoads Loads { get; } = new PlateLoads();

        /// <summary>
        /// One data item is checked, so HasError and VariableName are called only with ID 0.
        /// </summary>
        protected override int GetDataCount() => 1;

        /// <summary>
        /// Every checked item is reported as Thickness in assignment errors.
        /// </summary>
        protected override string VariableName(int ID) => nameof(Thickness);

        /// <summary>
        /// Null means no error; a zero or negative thickness gives error 1.
        /// </summary>
        protected override int? HasError(int ID) => Thickness > 0 ? null : 1;

        public override bool EqualData(CDFConnection Other)
        {
            // Name is not compared, so connections with different names but the same plate data
            // count as equal.
            return Other is PlateConnection plate && plate.Thickness == Thickness && plate.Bolts == Bolts;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own fields first, then the plate fields are copied onto
            // the same target.
            base.CopyDataTo(Target);
            ((PlateConnection)Target).Thickness = Thickness;
            ((PlateConnection)Target).Bolts = Bolts;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
        }

        public override void AcquireData(Joint Joint, object DesignParmeters)
        {
        }

        public override void Save(IData Data)
        {
            // The base class writes its fields first, so the plate fields follow them in the same
            // record.
            base.Save(Data);
            Data.Write(nameof(Thickness), Thickness);
            Data.Write(nameof(Bolts), Bolts);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            // A missing value reads as 0.0 or 0, which is how a template without Thickness fails
            // HasError.
            Thickness = Data.Read(nameof(Thickness), 0.0);
            Bolts = Data.Read(nameof(Bolts), 0);
        }
    }
}
