/*
 * Checks the main window's Help menu and the Commands window. Clicking each Help entry must leave
 * one extra open form of the matching type. The Commands window must list the robot commands one
 * per line.
 */
using Sunny.Robot.UI.HelpMenu;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The windows share the hotkey config file and the display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sunny.Robot.Tests
{
    public class MainTests
    {
        [Fact]
        public void HelpMenuItemsOpenTheirWindows()
        {
            using (Main main = new Main())
            {
                main.Show();
                ToolStripMenuItem help = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single();
                Assert.Equal("Help", help.Text);
                Assert.Equal(new[] { "Commands", "Shortcuts" }, help.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                help.DropDownItems[0].PerformClick();
                help.DropDownItems[1].PerformClick();

                // Filtering out main leaves only the forms the two clicks opened, and the
                // assertion expects them in click order; closing them afterwards keeps them out of
                // later tests.
                Form[] opened = Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray();
                Assert.Equal(new[] { typeof(Commands), typeof(Shortcuts) }, opened.Select(f => f.GetType()));
                foreach (Form form in opened)
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void CommandsWindowListsTheRobotCommands()
        {
            using (Commands commands = new Commands())
            {
                RichTextBox box = commands.Controls.OfType<RichTextBox>().Single();
                // The box must hold exactly these four lines in this order, the shape
                // RobotHelper's list takes, since it leaves out no and joins the rest with
                // newlines.
                Assert.Equal(new[] { "sr", "cl", "hp", "ls" }, box.Lines);
            }
        }
    }
}
