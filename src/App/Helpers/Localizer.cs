namespace App.Helpers
{
    /// <summary>
    /// Texts shown to the user pass through here. The program ships one language, so a text is
    /// shown as it is given.
    /// </summary>
    internal static class Localizer
    {
        public static string Translate(string text)
        {
            return text;
        }
    }
}
