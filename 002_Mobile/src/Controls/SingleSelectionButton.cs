namespace Mobile.Controls
{
    /// <summary>
    /// A radio button that a tap only turns on: one of a group of options, where choosing another
    /// option (through the bound values) is what turns this one off.
    /// </summary>
    public class SingleSelectionButton : RadioButton
    {
        protected override void OnTapped()
        {
            if (IsEnabled && !Value)
                Value = true;
        }
    }
}
