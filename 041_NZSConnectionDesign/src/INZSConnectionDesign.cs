/*
 * Defines the COM entry points and shared enumerations for NZS connection design.
 * INZSConnectionDesign exposes a joint factory with two methods. One creates a basic joint design
 * holding the seismic provisions flag; the other creates a support beam moment variant that adds
 * the shear between plastic hinges. The fixed Guid, InterfaceIsDual and DispId attributes set the
 * identities COM clients bind to, so changing them breaks existing callers. The remaining enums
 * carry no COM attributes of their own and list code options such as ductility, section classes,
 * prying methods, weld categories, edge types and gusset configurations.
 */
using ConnectionDesignFramework.Model;
using System.Runtime.InteropServices;

namespace NZSConnectionDesign
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("2CD0543C-FAFA-4480-B398-AEB3D47A3DF3")]
    public interface INZSConnectionDesign
    {
        [DispId(1)]
        INZSModelJointFactory ModelJointFactory
        {
            get;
        }
    }

    [ComVisible(true)]
    [Guid("9565CD9E-1EFB-475A-9BCA-84600BF690C2")]
    public enum NZSDesignCode { NZS_97 };

    public enum MemberPropertyType
    {
        FullyDuctile,
        LimitedDuctile,
        NominallyDuctile,
        Elastic
    }

    public enum SectionClassification
    {
        Class1,
        Class2,
        Class3,
        Class4
    }

    public enum MemberCategory
    {
        Category_1,
        Category_2,
        Category_3,
        Category_4
    }

    public enum PryingMethod
    {
        Method1,
        Method2
    }

    public enum ConnectionNotes
    {
        WebSidePlateIsConventionalConfiguration,
        WebSidePlateIsExtendedConfiguration,
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility
    }

    public enum WeldArrangeType
    {
        waCWeld,
        waComplete,
        waSidesOnly
    }

    public enum WeldingCategory
    {
        SP,
        GP
    }

	public enum ElementEdgeType
	{
		Sheared,
		MachineCut,
		RolledEdge
	}

	public enum NZSGussetConfiguration
	{
		Corner,
		Y,
		K
	}

	public enum RequirementsForEarthquakeEffects
	{
		A, B, C, D
	}

	public enum SlipResistanceLimitState
	{
		Ultimate,
		Serviceability
	}
}

namespace ConnectionDesignFramework.Model
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("8EC248D1-6C6D-4D86-8002-D43D8058915B")]
    public interface IModelJointDesignNZS
    {
        [DispId(1)]
        bool ConsiderSeismicProvisions
        {
            get;
            set;
        }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("41B3F6CE-2375-4665-9B85-4A8315E27E39")]
    public interface IModelJointDesignSupportBeamNZS : IModelJointDesignNZS
    {
        /// <summary>
        /// Adds the beam shear value to the seismic flag inherited from IModelJointDesignNZS.
        /// </summary>
        [DispId(1)]
        double ShearBetweenPlasticHingesAtBeam
        {
            get;
            set;
        }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B601FE8C-2BC1-4361-BB6F-409E38B9FF16")]
    public interface INZSModelJointFactory
    {
        [DispId(1)]
        IModelJointDesignNZS CreateModelJointDesignNZS();

        [DispId(2)]
        IModelJointDesignSupportBeamNZS CreateModelJointDesignSupportBeamMomentNZS(int loadConditionsCount);
    }
}
