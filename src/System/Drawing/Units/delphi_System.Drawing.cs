/*
 * Font and GraphicsUnit units: Font.Create builds a System.Drawing.Font from family, em size and
 * style, and both static constructors first force the runtime unit's static constructor.
 */
namespace System.Drawing.Units
{
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    
    public sealed class Font
    {
        /// <summary>
        /// The three-argument Font constructor measures AEmSize in points.
        /// </summary>
        public static System.Drawing.Font Create(string AFamilyName, float AEmSize, FontStyle AStyle, System.Drawing.GraphicsUnit AUnit, byte AGdiCharSet)
        {
            System.Drawing.Font result = new System.Drawing.Font(AFamilyName, AEmSize, AStyle);
            return result;
        }

        static Font()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            _AppDomainTerminateHandler();
        }

        /// <summary>
        /// Empty; called once from the static constructor.
        /// </summary>
        public static void _AppDomainTerminateHandler()
        {
        }
    }
    
    public sealed class GraphicsUnit
    {
        static GraphicsUnit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            _AppDomainTerminateHandler();
        }

        public static void _AppDomainTerminateHandler()
        {
        }
    }
}
