/*
 * Fourteen partial safety factors as read-write doubles behind a dual COM interface, with DispIds
 * 1 to 14 in declaration order. The connection interfaces repeat them as flat
 * PartialSafetyFactorsGamma properties with matching suffixes. A late-bound client finds each
 * factor by its DispId, so renumbering would send an existing client's calls to a different
 * factor.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;

    [Guid("235C03B0-AD40-453E-9027-713DAF0F6644")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPartialSafetyFactors
    {        
        [DispId(1)]
        double gammaM0 { get; set; }
       
        [DispId(2)]
        double gammaM1 { get; set; }
        
        [DispId(3)]
        double gammaM2 { get; set; }
       
        [DispId(4)]
        double gammaM3 { get; set; }
       
        [DispId(5)]
        double gammaM3Ser { get; set; }
       
        [DispId(6)]
        double gammaM4 { get; set; }
        
        [DispId(7)]
        double gammaM5 { get; set; }
        
        [DispId(8)]
        double gammaM6Ser { get; set; }
        
        [DispId(9)]
        double gammaM7 { get; set; }
       
        [DispId(10)]
        double gammaM2Section { get; set; }
        
        [DispId(11)]
        double gammaMc { get; set; }
       
        [DispId(12)]
        double gammaMu { get; set; }
        
        [DispId(13)]
        double gammaMsre { get; set; }
       
        [DispId(14)]
        double gammaMp { get; set; }        
    }
}
