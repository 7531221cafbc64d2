using SteelFrameConnectionElements.Plates;
using System;
using System.Runtime.Remoting.Contexts;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using static System.Math;
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// lodní pásnice na podporu z I prox. celebo 
    /// [NV example 6]
    /// </summary>
    public abstract class TFlangePlateConnectorIBS : TFlangePlateConnectorIBCFDXF
    {
        /// <summary>
        /// Adds nothing to the base class. Both plates are passed through unchanged, so every fill
        /// step is whatever the base class defines.
        /// </summary>
        public TFlangePlateConnectorIBS(
            TGenericPlate BeamPlate,
            TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
    }
}
