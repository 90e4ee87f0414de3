/*
 * Entry point: the static constructor forces the runtime and form units' static constructors, then
 * Main runs TWinForm in a Windows Forms message loop.
 */
namespace CEDBDemoApp.Units
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Borland.Delphi;
    
    public sealed class CEDBDemoApp
    {
        static CEDBDemoApp()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WinForm.Units.WinForm).TypeHandle);
        }

        public static void runCEDBDemoApp()
        {
            Application.Run(new WinForm.TWinForm());
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [System.STAThread]
        public static void Main()
        {
            runCEDBDemoApp();
        }
    }
}
