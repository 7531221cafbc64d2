namespace General.DataRepository
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IData2 (a "physical" version of IData) maintains single values (int, double, bool, string) and tables.
    /// This is an implementation of the <i>Data</i> pattern.
    /// </summary>

    [Guid("5593BF56-2BFC-4DE2-A002-406E40B8330E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IData2 : IData, IEnumerable
    {
        /// <summary>
        /// Walks every stored value and calls the setter of the callback that matches its type.
        /// </summary>
        [DispId(1)]
        void ForeachProperties(IPropertyDataValuesCallback CallbackValues);

        [DispId(2)]
        void SetAsBool(string name, bool value);

        [DispId(3)]
        void SetAsInt(string name, int value);

        [DispId(4)]
        void SetAsDouble(string name, double value);

        [DispId(5)]
        void SetAsStr(string name, string value);

        /// <summary>
        /// Lets COM clients reach the values by index instead of through the callback.
        /// </summary>
        [DispId(6)]
        IDataProperties CreateDataProperties();
    }
}
