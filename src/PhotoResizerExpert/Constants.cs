using System.Linq;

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
        /// <summary>
        /// The open dialogs' pattern of those files, in lower and upper case (Mono's dialogs match
        /// it case-sensitively).
        /// </summary>
        public static readonly string ImagePattern = "*" + string.Join(";*", ImageExtensions.Concat(ImageExtensions.Select(e => e.ToUpper())));
    }
}
