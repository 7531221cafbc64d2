/*
 * Changes how the inherited connector fills its plates: the beam plate gets the base fill, then
 * takes the thicker flange as its thickness, and the support plate gets no fill.
 */
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using static System.Math;
namespace SteelFrameConnectionElements.Connector
{
    public abstract class TFlangePlateConnectorICS : TFlangePlateConnectorIBCF
    {
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            // Set after the base fill, so this thickness is the one that stays; flanges of 12 and
            // 16 give 16.
            BeamPlate.tp = Math.Max(
                BeamPlate.Section.tfTop,
                BeamPlate.Section.tfBot);
        }
        /// <summary>
        /// Empty override that does not call the base fill, so the support plate is left as it was
        /// passed in.
        /// </summary>
        protected override void FillSupportPlate()
        {
        }

        public TFlangePlateConnectorICS(
            TGenericPlate BeamPlate,
            TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
    }
}
