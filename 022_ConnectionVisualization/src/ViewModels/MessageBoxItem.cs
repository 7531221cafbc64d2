namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// One line of the error messages list: the text shown and the id of the variable it refers to.
    /// </summary>
    internal class MessageBoxItem
    {
        public MessageBoxItem(string Message, int VariableID)
        {
            this.Message = Message;
            this.VariableID = VariableID;
        }

        public string Message { get; }

        public int VariableID { get; }
    }
}
