/*
 * Declares the contract for design load combinations: each has an ID, a description, an eta value,
 * a load type, a report data table, and minimum and maximum factors for DC1, DC2, DW, FSW and LL.
 */
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;

namespace AASHTOConnectionDesign.Loads
{
    /// <summary>
    /// The explicit values 0 and 1 fix the integer each member converts to.
    /// </summary>
    public enum CompositeLoadType
    { 
      Non_Composite=0,
      Composite=1,
    }
    
    public interface IDesignLoadCombinations
    {

        int Count { get; }

        int ID { get; }
        string Description { get; }
        double Eta();
       

        double MinFactorDC1();
        double MaxFactorDC1();
        double MinFactorDC2();
        double MaxFactorDC2();

        double MinFactorDW();
        double MaxFactorDW();

        double MinFactorFSW();
        double MaxFactorFSW();

        double MinFactorLL();
        double MaxFactorLL();

     
        IDataTable DataTable { get;} 

        DesignLoadType LoadType { get; }
       
    }
}
