/*
 * Shows a fixed-size window with a read-only list of robot commands, filled with the text from
 * RobotHelper.SeriaseComand2String.
 */
using Sunny.Lib;
using Sunny.Robot.Helper;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.Robot.UI.HelpMenu
{
    public class Commands : Form
    {
        private RichTextBox richTxtCommands;
        private IContainer components = null;

        public Commands()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the rich text box that Init appends
            // to.
            Init();

        }

        private void Init()
        {
            this.richTxtCommands.AppendText(RobotHelper.SeriaseComand2String());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTxtCommands = new RichTextBox();
            this.SuspendLayout();
            // 
            // richTxtCommands
            // 
            this.richTxtCommands.Dock = DockStyle.Fill;
            this.richTxtCommands.Location = new Point(0, 0);
            this.richTxtCommands.Name = "richTxtCommands";
            this.richTxtCommands.ReadOnly = true;
            this.richTxtCommands.Size = new Size(389, 303);
            this.richTxtCommands.TabIndex = 0;
            this.richTxtCommands.Text = "";
            // 
            // Commands
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(389, 303);
            this.Controls.Add(this.richTxtCommands);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Commands";
            this.Text = "Commands";
            this.ResumeLayout(false);
        }
    }
}
