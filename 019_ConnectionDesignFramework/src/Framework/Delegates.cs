/*
 * Four delegate signatures used as callbacks: validating a name change from its previous to its
 * new value, substituting DXF variables, creating a connection from a class name and Guid, and
 * collecting property descriptors for a connection.
 */
using ConnectionDesignFramework.Design;
using General.DataRepository;

namespace ConnectionDesignFramework.Framework
{
    public delegate void TOnValidateName(object Sender, string PreviousName, string NewName);

    public delegate void TOnDxfVariable(int Location, int VarName, string PreText, string PostText);

    public delegate CDFConnection OnConnectionCreator(string ClassName, System.Guid ID);

    public delegate IPropertyDescriptor[] OnDescriptorCollection(CDFConnection Connection);
}
