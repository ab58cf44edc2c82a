namespace Mobile.Services
{
    /// <summary>
    /// The platform's soft keyboard, got through DependencyService.
    /// </summary>
    public interface IKeyboardService
    {
        void HideKeyboard();
    }
}
