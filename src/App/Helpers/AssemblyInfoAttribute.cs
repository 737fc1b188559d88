/*
 * Sets the assembly's descriptive metadata, COM visibility, type-library GUID and version numbers,
 * and declares an internal attribute that takes a string argument and keeps nothing from it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Photo Resizer")]
[assembly: AssemblyDescription("Expertly resize your photos!")]
[assembly: AssemblyConfiguration("")]

[assembly: AssemblyCompany("John Sample")]
[assembly: AssemblyProduct("Photo Resizer")]
[assembly: AssemblyCopyright("Copyright © John Sample 2015")]
[assembly: AssemblyTrademark("This is a Trademark of John Sample.")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: Guid("62f3ecce-afed-4d96-81e8-562682ea2958")]

[assembly: AssemblyVersion("1.0.0.7")]
[assembly: AssemblyFileVersion("1.0.0.7")]


#region Individual source file versions

namespace App.Helpers
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        /// <summary>
        /// The argument is discarded, so the string exists only as constructor data in the metadata
        /// where the attribute is applied, with no property to read it back.
        /// </summary>
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}

#endregion
