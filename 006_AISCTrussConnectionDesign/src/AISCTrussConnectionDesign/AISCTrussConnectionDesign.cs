using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using AISCTrussConnectionDesign.Connections;
using General.Core;

using AISCTrussConnectionDesign.Builders;
using Model = ConnectionDesignFramework.Model;
using Joint = ConnectionDesignFramework.Joint;

namespace AISCTrussConnectionDesign
{
  /// <summary>
  /// Class that contains the AISC Truss Framework.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("1DEE8381-0844-4873-8006-1F749C5AEC4A")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.ProgIdAttribute("Bentley.ConnectionDesignFramework.AISCTrussConnectionDesign")]
  [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(IAISCTrussConnectionDesign))]
  [System.Runtime.InteropServices.ComVisible(true)]
  public class AISCTrussConnectionDesign : IConnectionDesignComponent, IAISCTrussConnectionDesign
  {
    Model.AISCTrussModelJointFactory m_ModelJointFactory;

    /// <summary>
    /// Provides the name of the component being used .
    /// </summary>
    string IConnectionDesignComponent.Name
    {
      get => "AISC Truss Connection Design";
    }

    /// <summary>
    /// Provides the model joint factory, created on first use.
    /// </summary>
    Model.IAISCTrussModelJointFactory IAISCTrussConnectionDesign.ModelJointFactory
    {
      // The factory is built on first access and that same instance is returned afterwards.
      get
      {
        if (m_ModelJointFactory == null)
        {
          m_ModelJointFactory = new Model.AISCTrussModelJointFactory();
        }
        return m_ModelJointFactory;
      }
    }

    /// <summary>
    /// Registers the load converters to use.
    /// </summary>
    /// <param name="Registry">The <see cref="IConnectionDesignComponentRegisterer"/> to use</param>
    private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
    {
      // Links the chord branches model joint and its AISC design to LoadsChordBranches, so the
      // host uses ChordBranches to fill the load table.
      Registry.RegisterModelJointDataConversor<Model.ModelJointTubularChordBranches, Model.ModelJointDesignTubularChordBranchesAISC, LoadsChordBranches>
      (Model.ModelJointForcesConversorAISCTruss.ChordBranches);
    }

    /// <summary>
    /// Registers the text provider, the tubular chord branches connection
    /// designed with the AISC 360 designer, and the load converters.
    /// </summary>
    /// <param name="Registry">The <see cref="IConnectionDesignComponentRegisterer"/> to use</param>
    void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
    {
      // A single designer instance supplies the connection design method registered below.
      AISC360Designer Builder = new AISC360Designer();

      // The text provider is registered by type, so the host creates it; it needs a parameterless
      // constructor.
      Registry.RegisterTextProvider(typeof(TextProvider));

      // The connection is registered before the load converter, which produces the
      // LoadsChordBranches that this connection reads.
      Registry.RegisterConnection<TubularChordBranches, LoadsChordBranches, Joint.TubularChordBranchesJoint, Joint.DesignParametersAISC>
        (Builder.TubularChordBranches);

      RegisterLoadConversors(Registry);
    }

    /// <summary>
    /// Provides the TextProvider to use.
    /// </summary>
    private class TextProvider : ITextProvider
    {
      /// <summary>
      /// Each member hands the integer code straight to the matching string table, so an unknown
      /// code behaves as that table behaves.
      /// </summary>
      string ITextProvider.CapacityName(int Capacity) => LanguageStrings.CapacityDescriptors.Name(Capacity);
      string ITextProvider.Location(int Location) => SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
      DataType ITextProvider.CapacityDataType(int Capacity) => LanguageStrings.CapacityDescriptors.Type(Capacity);
      string ITextProvider.CapacityDescription(int Capacity) => LanguageStrings.CapacityDescriptors.Description(Capacity);
      string ITextProvider.WarningMessage(int Warning) => LanguageStrings.ConnectionWarnings.Message(Warning);
      string ITextProvider.ErrorMessage(int Error) => LanguageStrings.ConnectionErrors.Message(Error);
    }
  }
}
