/*
 * Checks RegControl against the real registry, using Microsoft.Win32.Registry to set up or verify
 * each value so that each side checks the other. xUnit creates a new instance for every test and
 * disposes it afterwards, so each test starts without the subkey. The tests fix the return
 * conventions: a failed read gives -1 or null, a successful write or delete gives 0, and a failed
 * one gives -1.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Win11EasyConfig;
using Xunit;

namespace RegistryHelpers.Tests
{
    /// <summary>
    /// Runs each RegControl job on a key of its own under HKEY_CURRENT_USER, removed after each test.
    /// </summary>
    public class RegControlTests : IDisposable
    {
        const string SubKey = @"Software\RegistryHelpersTests";
        const string Key = @"HKEY_CURRENT_USER\" + SubKey;
        /// <summary>
        /// RegControl does not accept this abbreviated root, so every call that uses it fails as if
        /// the key were absent.
        /// </summary>
        const string ShortKey = @"HKCU\" + SubKey; // 缩写的根键

        public void Dispose()
        {
            // Passing false makes this a no-op when a test never created the subkey, so cleanup
            // cannot throw.
            Registry.CurrentUser.DeleteSubKeyTree(SubKey, false);
        }

        [Fact]
        public void ReadsNumberAndTextElseMinusOneOrNull()
        {
            Registry.SetValue(Key, "Number", 42);
            Registry.SetValue(Key, "Text", "on");

            Assert.Equal(42, RegControl.GetKeyValueOfInt(Key, "Number"));
            Assert.Equal("on", RegControl.GetKeyValueOfString(Key, "Text"));
            Assert.Equal(-1, RegControl.GetKeyValueOfInt(Key, "Missing"));
            Assert.Null(RegControl.GetKeyValueOfString(Key, "Missing"));
            // A value of the other type counts as missing: a string read as an int gives -1, and a
            // number read as a string gives null.
            Assert.Equal(-1, RegControl.GetKeyValueOfInt(Key, "Text"));
            Assert.Null(RegControl.GetKeyValueOfString(Key, "Number"));
            Assert.Equal(-1, RegControl.GetKeyValueOfInt(ShortKey, "Number"));
            Assert.Null(RegControl.GetKeyValueOfString(ShortKey, "Text"));
        }

        [Fact]
        public void WritesNumberAndText()
        {
            Assert.Equal(0, RegControl.SetKeyValueofInt(Key, "Number", 7));
            Assert.Equal(0, RegControl.SetKeyValueofString(Key, "Text", "off"));

            Assert.Equal(7, Registry.GetValue(Key, "Number", null));
            Assert.Equal("off", Registry.GetValue(Key, "Text", null));
        }

        [Fact]
        public void FailingWriteShowsWarningBoxAndGivesMinusOne()
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            // The timer ticks inside the box's modal loop, which runs on this thread.
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    shown.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            // The call blocks until its box closes; the timer closes the box and records its
            // caption, so exactly one box with this title must appear.
            int result = RegControl.SetKeyValueofString(ShortKey, "Text", "on");
            timer.Stop();

            Assert.Equal(-1, result);
            Assert.Equal(new[] { "普通设置出错" }, shown);
        }

        [Fact]
        public void DeletesValueElseMinusOne()
        {
            Registry.SetValue(Key, "Text", "on");

            Assert.Equal(0, RegControl.DelKeyValue(Key, "Text"));
            Assert.Null(Registry.GetValue(Key, "Text", null));
            // Deleting a value that is gone, or one under a subkey that does not exist, returns -1
            // instead of throwing.
            Assert.Equal(-1, RegControl.DelKeyValue(Key, "Text"));
            Assert.Equal(-1, RegControl.DelKeyValue(Key + @"\Missing", "Text"));

            Registry.SetValue(Key, "Text", "on");
            Assert.Equal(-1, RegControl.DelKeyValue(ShortKey, "Text"));
            Assert.Equal("on", Registry.GetValue(Key, "Text", null));
        }
    }
}
