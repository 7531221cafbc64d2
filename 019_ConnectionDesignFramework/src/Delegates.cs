/*
 * Small delegate types for deferred work: double and int getters and setters, parameterless
 * methods, and producers of a design log or general capacity. Only CapacityValueDelegate returns
 * double?, so it can yield null.
 */
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework
{
    public delegate double? CapacityValueDelegate();

    public delegate RDesignLog DesignLogDelegate();

    public delegate RGeneralCapacity GeneralCapacityDelegate();

    public delegate bool GetBooleanDelegate();

    public delegate double GetDoubleDelegate();

    public delegate int GetIntegerDelegate();

    public delegate void SetDoubleDelegate(double Value);

    public delegate void SetIntegerDelegate(int Value);

    public delegate double SimpleFunctionDelegate();

    public delegate void SimpleMethodDelegate();

    public delegate void UpdateDataDelegate();
}
