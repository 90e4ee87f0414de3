/*
 * Static setup for the form unit: it forces the static constructors of the runtime, drawing and
 * Windows CE units, in that order, before its empty handler runs. CEDBDemoApp's static constructor
 * forces this one.
 */
namespace WinForm.Units
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Borland.Delphi;


    public sealed class WinForm
    {
        static WinForm()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System.Drawing.Units.Font).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System.Drawing.Units.GraphicsUnit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System.ComponentModel.Units.WindowsCE).TypeHandle);
            _AppDomainTerminateHandler();
        }

        public static void _AppDomainTerminateHandler()
        {
        }
    }
}
