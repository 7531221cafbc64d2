namespace General.Core
{
  /// <summary>
  /// A control whose state Persistance saves and restores by name.
  /// </summary>
  public interface IControlPersistance
  {
    string Name { get; }

    void SaveState(IControlStateWriter Writer);

    void RestoreState(IControlStateReader Reader);
  }

  public interface IControlStateWriter
  {
    void BeginGroup(string Name);

    void EndGroup();

    void WriteAttribute(string Name, string Value);

    void WriteAttribute(string Name, int Value);

    void WriteAttribute(string Name, double Value);
  }

  /// <summary>
  /// BeginGroup returns false when the group is missing; EndGroup is then not called.
  /// </summary>
  public interface IControlStateReader
  {
    bool BeginGroup(string Name);

    void EndGroup();

    string ReadAttributeStr(string Name, string Default);

    int ReadAttributeInt(string Name, int Default);

    double ReadAttributeDbl(string Name, double Default);
  }
}
