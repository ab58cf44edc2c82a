namespace Mobile.ViewModels
{
    /// <summary>
    /// One row of the saved account information: a caption and its value.
    /// </summary>
    public class AccountField
    {
        public AccountField(string title, string fieldData)
        {
            Title = title;
            FieldData = fieldData;
        }

        public string Title { get; }

        public string FieldData { get; }
    }
}
