/*
 * Checks the runtime helpers the demo app relies on: class handles looked up per type, ordinal
 * string comparison that reads null as empty, string-property readers that return a notice instead
 * of the value, and lookup of stored resource strings. Each test calls the static helpers
 * directly, and the tests share no state.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

namespace CEDBDemoApp.Tests
{
    public class RuntimeTests
    {
        [Fact]
        public void ClassHandlesAreOnePerTypeAndHelpersStandForThemselves()
        {
            // GetClassHandle takes a runtime type handle, and the asserts below show it returns
            // one instance per type, whether asked by type or by object.
            TMetaTypeHelperClass formClass = DelphiSystem.GetClassHandle(typeof(Form).TypeHandle);

            Assert.NotNull(formClass);
            Assert.Same(formClass, DelphiSystem.GetClassHandle(typeof(Form).TypeHandle));
            Assert.Same(formClass, DelphiSystem.GetObjectClassHandle(new Form()));
            Assert.NotSame(formClass, DelphiSystem.GetClassHandle(typeof(Control).TypeHandle));
            Assert.Null(DelphiSystem.GetObjectClassHandle(null));
            // A handle passed in as an object maps to itself, not to the class of the helper type.
            Assert.Same(formClass, DelphiSystem.GetObjectClassHandle(formClass));
        }

        [Fact]
        public void CompareStrIsOrdinalAndReadsNullAsEmpty()
        {
            // Ordinal order puts 'B' (66) before 'a' (97), and the result is exactly -1, 0 or 1
            // rather than any sign.
            Assert.Equal(-1, DelphiSystem.CompareStr("B", "a"));
            Assert.Equal(1, DelphiSystem.CompareStr("b", "a"));
            // With an equal prefix, the longer string ranks after the shorter one.
            Assert.Equal(1, DelphiSystem.CompareStr("ab", "a"));
            Assert.Equal(-1, DelphiSystem.CompareStr("a", "ab"));
            Assert.Equal(0, DelphiSystem.CompareStr("abc", "abc"));
            Assert.Equal(0, DelphiSystem.CompareStr(null, ""));
            Assert.Equal(0, DelphiSystem.Length(null));
            Assert.Equal(3, DelphiSystem.Length("abc"));
        }

        [Fact]
        public void ControlHelperReportsStringPropertiesItCannotRead()
        {
            Control control = new Control { Name = "named" };

            // The Name set above is not returned; the getter fills the property name into the
            // resource text checked below.
            Assert.Equal("Reading the Control.Name property is not supported on this platform.", System.ComponentModel.ControlHelper.get_Name(control));
            Assert.Equal("Reading the Control.AccessibleDescription property is not supported on this platform.", System.ComponentModel.ControlHelper.get_AccessibleDescription(control));
        }

        [Fact]
        public void LoadResStringFindsStoredStringsAndNullForOthers()
        {
            System.Type unit = typeof(System.ComponentModel.Units.WindowsCE);

            Assert.Equal("Reading the {0} property is not supported on this platform.", DelphiSystem.LoadResString(unit, System.ComponentModel.Units.WindowsCE.SNETCFDoesNotSupportReadingStringProperty));
            // An unknown key gives null, not an empty string or an exception.
            Assert.Null(DelphiSystem.LoadResString(unit, "System.ComponentModel.WindowsCE:NoSuchString"));
        }
    }
}
