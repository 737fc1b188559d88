using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoResizerExpert.Tests
{
    static class TestUtil
    {
        /// <summary>
        /// Reads a private control or field of a form.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Calls a private handler or method.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// The main window as the start makes it. The first start's copy from the bundled Profiles
        /// folder is skipped: the test host does not run from the program's folder. As in the program,
        /// the batch workers report on the window's thread (xunit sets a context of its own).
        /// </summary>
        public static frmMain MainWindow()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Settings.Default.InitializedProfiles = true;
            frmMain main = frmMain.Instance;
            if (!main.Visible)
            {
                main.Show();
            }
            return main;
        }
    }
}
