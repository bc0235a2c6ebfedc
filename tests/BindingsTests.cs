/*
 * Checks through TypeDescriptor how ConfigDeviceBindings presents itself to a PropertyGrid: the
 * Lockit texts that each visible binding row takes, the hidden integer twin of a key, and the
 * converter that turns key values into names and back.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace Dogfight_1942_Launcher.Tests
{
    public class BindingsTests
    {
        [Fact]
        public void BindingRowsReadTheirTextsFromLockit()
        {
            PropertyDescriptor row = TypeDescriptor.GetProperties(typeof(ConfigDeviceBindings))["eKeySwitchTarget"];

            Assert.Equal("T", row.DisplayName);
            Assert.Equal("Select next target", row.Description);
            Assert.Equal("Others", row.Category);
            // The i-prefixed twin of the row stays off the grid, and only the e-prefixed key row
            // is shown.
            Assert.False(TypeDescriptor.GetProperties(typeof(ConfigDeviceBindings))["iKeySwitchTarget"].IsBrowsable);
        }

        [Fact]
        public void KeyNamesConverterRoundTripsAndRejectsUnknownText()
        {
            TypeConverter converter = TypeDescriptor.GetProperties(typeof(ConfigDeviceBindings))["eKeyBoost"].Converter;

            Assert.Equal("VisionKeyNamesConverter", converter.GetType().Name);
            Assert.Equal("VGLK_LSHIFT", converter.ConvertToString(EVisionKeys.VGLK_LSHIFT));
            Assert.Equal(EVisionKeys.VGLK_KP_ENTER, converter.ConvertFromString("VGLK_KP_ENTER"));
            // A code in the file that no key has is shown as its number.
            Assert.Equal("999", converter.ConvertToString((EVisionKeys)999));
            // Text that names no key is refused with an exception rather than turned into a code.
            Assert.ThrowsAny<Exception>(() => converter.ConvertFromString("no such key"));
        }
    }
}
