/*
 * Windows CE helpers: a formatted resource message about string properties that cannot be read,
 * and setters that each assign one DataGrid property. The static constructor first forces the
 * runtime unit's static constructor, whose state LoadResString uses.
 */
namespace System.ComponentModel.Units
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Borland.Delphi;
    using System.Drawing.Units;
    
    public sealed class WindowsCE
    {
        /// <summary>
        /// The value is the key passed to LoadResString, not the message text.
        /// </summary>
        [TResourceKeyString]
        public const string SNETCFDoesNotSupportReadingStringProperty = "System.ComponentModel.WindowsCE:SNETCFDoesNotSupportReadingStringProperty";

        internal static DataGrid tmpGrid;

        /// <summary>
        /// Loads the message from this assembly's resources and fills its {0} placeholder with
        /// PropertyName.
        /// </summary>
        public static string NETCFDoesNotSupportReadingStringProperty([In] string PropertyName)
        {
            string result = string.Format(Borland.Delphi.Units.System.LoadResString
                (typeof(WindowsCE), SNETCFDoesNotSupportReadingStringProperty), PropertyName);
            return result;
        }

        static WindowsCE()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            _AppDomainTerminateHandler();
        }

        /// <summary>
        /// Each PutGrid helper assigns one property of the grid passed by reference, so the grid
        /// must not be null.
        /// </summary>
        internal static void PutGridAlternatingBackColor(ref DataGrid inGrid, Color inColor)
        {
            inGrid.AlternatingBackColor=inColor;
        }

        internal static void PutGridBackgroundColor(ref DataGrid inGrid, Color inColor)
        {
            inGrid.BackgroundColor=inColor;
        }

        internal static void PutGridBorderStyle(ref DataGrid inGrid, BorderStyle inStyle)
        {
            inGrid.BorderStyle=inStyle;
        }

        internal static void PutGridCaptionBackColor(ref DataGrid inGrid, Color inColor)
        {
            inGrid.CaptionBackColor=inColor;
        }

        internal static void PutGridCaptionForeColor(ref DataGrid inGrid, Color inColor)
        {
            inGrid.CaptionForeColor=inColor;
        }

        internal static void PutGridCurrentRowIndex(ref DataGrid inGrid, int inRowIndex)
        {
            inGrid.CurrentRowIndex=inRowIndex;
        }

        internal static void PutGridDataMember(ref DataGrid inGrid, string inDataMember)
        {
            inGrid.DataMember=inDataMember;
        }

        /// <summary>
        /// Left and Top are set in two separate assignments, so the grid moves twice.
        /// </summary>
        internal static void PutGridLocation(ref DataGrid inGrid, int inLeft, int InTop)
        {
            inGrid.Left=inLeft;
            inGrid.Top=InTop;
        }

        internal static void PutGridName(ref DataGrid inGrid, string InName)
        {
            inGrid.Name=InName;
        }

        internal static void PutGridRowHeadersVisible(ref DataGrid inGrid, bool InRowHeadersVisible)
        {
            inGrid.RowHeadersVisible=InRowHeadersVisible;
        }

        internal static void PutGridRowHeaderWidth(ref DataGrid inGrid, int InRowHeaderWidth)
        {
            inGrid.RowHeaderWidth=InRowHeaderWidth;
        }

        /// <summary>
        /// Empty; each unit's static constructor calls its own handler.
        /// </summary>
        public static void _AppDomainTerminateHandler()
        {
        }
    }
}
