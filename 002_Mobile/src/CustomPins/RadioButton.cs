namespace Mobile.CustomPins
{
    /// <summary>
    /// The radio mark of an expandable list row; it shows the row's bound selection (the row
    /// itself handles taps, so the mark is usually disabled).
    /// </summary>
    public class RadioButton : Mobile.Controls.RadioButton
    {
    }
}
