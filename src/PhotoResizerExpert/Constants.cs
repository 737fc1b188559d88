namespace PhotoResizerExpert
{
    /// <summary>
    /// Entries of the output folder list and the name of the file table's original-name column.
    /// </summary>
    public static class Constants
    {
        public const string SubfolderOfSourceFile = "Resized subfolder of the source folder";
        public const string SameFolderOfSourceFile = "Same folder as the source file";
        public const string User_Defined = "User defined...";
        public const string OriginalFileName = "Original File Name";
        /// <summary>
        /// The image files the program takes (ShellUtilities.SupportedExtensions is a hidden string).
        /// </summary>
        public static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff", ".ico" };
    }
}
