using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System;
using System.Reflection;

namespace App.Helpers
{
    internal class EmbeddedAssemblyLoader
    {
        static EmbeddedAssemblyLoader()
        {
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly a = Assembly.GetExecutingAssembly();
            string name = GetResourceName(a);
            resourceAssembly = Assembly.Load(name);
			
        }

        internal static void Warmup()
        {
        }

        private static readonly Assembly resourceAssembly;

        static Assembly OnAssemblyResolve(Object sender, ResolveEventArgs args)
        {
            Assembly a = Assembly.GetExecutingAssembly();
            string name = GetResourceName(a);
            if (args.Name.StartsWith(name))
            {
                Stream stream = a.GetManifestResourceStream(name);
                byte[] data = StreamByteReader.ReadBytes(97, stream);
                return Assembly.Load(data);
            }
            return null;
        }

        static string GetResourceName(Assembly assembly)
        {
            string s = assembly.FullName;
            int mm = s.IndexOf(',');
            if (mm >= 0) s = s.Substring(0, mm);
            return s + '&';
        }

		static Assembly OnResourceResolve(Object sender, ResolveEventArgs args)
        {
            if (resourceAssembly != null)
            {
                foreach (string resName in resourceAssembly.GetManifestResourceNames())
                    if (resName == args.Name)
                        return resourceAssembly;
                return null;
            }
            return resourceAssembly;
        }
    }
}
