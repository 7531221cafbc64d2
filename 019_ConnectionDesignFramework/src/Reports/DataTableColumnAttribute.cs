/*
 * Attributes that mark a public property as a report table column, giving its position, title,
 * optional super title and data type, with a separate attribute for a heading above it. A title
 * can be given directly or as the name of a property on a resource type. In that case its value is
 * looked up by reflection when the attribute is constructed. An empty ID, or a name with no
 * matching public property, gives an empty title.
 */
using System;
using System.Reflection;

using General.Core;

namespace ConnectionDesignFramework.Reports
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class DataTableColumnAttribute : Attribute
  {
    public DataTableColumnAttribute(int Position, string TitleResourceID, Type ResourceType, DataType Datatype)
      :
      this(Position, GetString(ResourceType, TitleResourceID), Datatype)
    {
    }


    public DataTableColumnAttribute(int Position, string TitleResourceID, Type ResourceType)
      :
      this(Position, GetString(ResourceType, TitleResourceID))
    {
    }


    public DataTableColumnAttribute(int Position, string Title)
    {
      this.Position = Position;
      this.Title = Title;
      this.DataType = DataType.None;
    }


    public DataTableColumnAttribute(int Position, string Title, DataType DataType)
    {
      this.Position = Position;
      this.Title = Title;
      this.DataType = DataType;
    }


    /// <summary>
    /// The two nulls bind to the string-and-Type overload, so the title lookup returns an empty
    /// string and the data type stays None; StructArrayDataTable then falls back to the property
    /// name.
    /// </summary>
    public DataTableColumnAttribute(int Position) : this(Position, null, null)
    {
    }


    public int Position { get; private set; }

    public string Title { get; private set; }

    public string SuperTitle { get; set; }

    public DataType DataType { get; private set; }


    #region Utilities
    /// <summary>
    /// Reads the public property named ResourceID from the resource type and returns its value as
    /// text; the Type object is passed as the target, which reflection ignores when the property is
    /// static.
    /// </summary>
    private static string GetString(Type Resource, string ResourceID)
    {
      if (string.IsNullOrEmpty(ResourceID))
        return string.Empty;
      
      PropertyInfo property = Resource.GetProperty(ResourceID);
      
      return property != null ? property.GetValue(Resource).ToString() : string.Empty;
    }
    #endregion
  }
  
  
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class DataTableColumnTopHeadingAttribute : Attribute
  {
    public DataTableColumnTopHeadingAttribute(string TopTitleResourceID, Type ResourceType) : this(GetString(ResourceType, TopTitleResourceID))
    {
    }

    public DataTableColumnTopHeadingAttribute(string TopTitle)
    {
      this.TopTitle = TopTitle;
    }
    
    public string TopTitle { get; private set; }
    
    #region Utilities
    private static string GetString(Type Resource, string Value)
    {
      if (string.IsNullOrEmpty(Value))
        return string.Empty;
      
      PropertyInfo property = Resource.GetProperty(Value);
      
      return property != null ? property.GetValue(Resource).ToString() : string.Empty;
    }
    #endregion
    
  }
}
