namespace App.Helpers
{
    /// <summary>
    /// STAND-IN. The program hides its own strings behind these keys; the hidden texts are not
    /// decoded here. Each key returns its own number as text, e.g. Get(39482) is "39482".
    /// </summary>
    internal static class StringTable
    {
        public static string Get(int key)
        {
            return key.ToString();
        }

        public static string GetString(int key)
        {
            return Get(key);
        }
    }
}
