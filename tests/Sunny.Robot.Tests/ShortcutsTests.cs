/*
 * Checks the Shortcuts window against hotkey config files the tests write themselves. The field
 * initializer saves the shipped file and Dispose writes it back; xUnit builds a new instance for
 * each test and disposes it afterwards. ShowRows builds the window and returns the controls of its
 * single flow panel, which are then checked by position.
 */
using Sunny.Robot.UI.HelpMenu;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sunny.Robot.Tests
{
    /// <summary>
    /// Each test writes its own hotkey config file; the shipped one is put back after it.
    /// </summary>
    public class ShortcutsTests : IDisposable
    {
        private readonly string shipped = File.ReadAllText(Const.HotKey_ConfigFile_FullPath);
        private readonly string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");

        public void Dispose()
        {
            File.WriteAllText(Const.HotKey_ConfigFile_FullPath, shipped);
        }

        private static Control[] ShowRows()
        {
            using (Shortcuts shortcuts = new Shortcuts())
            {
                return shortcuts.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Control>().ToArray();
            }
        }

        private static string HotKeyXml(string name, string primaryKey, string secondKey, bool enabled)
        {
            return "<HotKey><Name>" + name + "</Name><PrimaryKey>" + primaryKey + "</PrimaryKey><SecondKey>" + secondKey
                + "</SecondKey><Description>" + name + " key</Description><Enabled>" + (enabled ? "true" : "false") + "</Enabled></HotKey>";
        }

        [Fact]
        public void ShowsARowForEachEnabledHotKey()
        {
            File.WriteAllText(Const.HotKey_ConfigFile_FullPath, "<HotKeys>" + HotKeyXml("Show", "Ctrl", "Q", true)
                + HotKeyXml("Hidden", "Alt", "H", false) + HotKeyXml("Odd", "Win", "7", true) + "</HotKeys>");

            Control[] rows = ShowRows();

            // Sixteen controls for two enabled hotkeys means eight per row. Positions 1, 3, 5 and
            // 7 of the first row hold name, primary key combo, second key combo and description,
            // and 9 onward repeat this for the second row.
            Assert.Equal(16, rows.Length);
            Assert.Equal("Show", rows[1].Text);
            Assert.Equal("Ctrl", ((ComboBox)rows[3]).SelectedItem);
            Assert.Equal("Q", ((ComboBox)rows[5]).SelectedItem);
            Assert.Equal("Show key", rows[7].Text);
            Assert.Equal("Odd", rows[9].Text);
            // Win and 7 leave both combo boxes unselected, yet the row is still shown.
            Assert.Null(((ComboBox)rows[11]).SelectedItem);
            Assert.Null(((ComboBox)rows[13]).SelectedItem);
            Assert.DoesNotContain(rows, c => c.Text == "Hidden");
        }

        [Theory]
        [InlineData(null, "FileNotFoundException")]
        [InlineData("<HotKeys><HotKey>", "XmlException")]
        public void UnreadableFileIsLoggedAndShowsNoRows(string content, string error)
        {
            if (content == null)
                File.Delete(Const.HotKey_ConfigFile_FullPath);
            else
                File.WriteAllText(Const.HotKey_ConfigFile_FullPath, content);
            // Only log text written after this point is checked, so earlier entries cannot satisfy
            // the assertion; a missing log counts as length 0.
            long logLength = File.Exists(logPath) ? new FileInfo(logPath).Length : 0;

            Assert.Empty(ShowRows());

            string logged = File.ReadAllText(logPath).Substring((int)logLength);
            Assert.Contains(error, logged);
        }
    }
}
