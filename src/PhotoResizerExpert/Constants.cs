namespace PhotoResizerExpert
{
    /// <summary>
    /// Entries of the output folder list, and the image types the program takes.
    /// </summary>
    public static class Constants
    {
        public const string SubfolderOfSourceFile = "Resized subfolder of the source folder";
        public const string SameFolderOfSourceFile = "Same folder as the source file";
        public const string User_Defined = "User defined...";
        /// <summary>
        /// The image files the program takes (ShellUtilities.SupportedExtensions is a hidden string).
        /// </summary>
        public static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff", ".ico" };
    }
}
