using System;
using System.Reflection;

namespace PhotoResizerExpert
{
    public static class AboutText
    {
        /// <summary>
        /// The product, version, copyright and description from the assembly's attributes.
        /// </summary>
        public static string GetText()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            return assembly.GetCustomAttribute<AssemblyProductAttribute>().Product + " " + assembly.GetName().Version + Environment.NewLine +
                assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright + Environment.NewLine +
                assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
