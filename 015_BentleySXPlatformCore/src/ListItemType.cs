namespace General.Core
{
   /// <summary>
   /// How a ValuesListAttribute member shows its list.
   /// </summary>
   public enum ListItemType
   {
      ComboBox,
      Text
   }
}
