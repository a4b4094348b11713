/*
 * Builds a window that lists the enabled hot keys from the HotKey.xml configuration file. The
 * constructor lays out a scrolling flow panel, then LoadHotKeysToUI deserializes the list and
 * calls DisplayHotKeyOnUI once for each enabled entry. Each call appends labels, text boxes and
 * drop-downs for one hot key to that panel. The drop-down choices come from the key lists in
 * Const.
 */
using Sunny.Lib;
using Sunny.Lib.Xml;
using Sunny.Robot.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.Robot.UI.HelpMenu
{
    public class Shortcuts : Form
    {
        private FlowLayoutPanel flPanel_HotKey;
        private IContainer components = null;

        public Shortcuts()
        {
            InitializeComponent();
            LoadHotKeysToUI();
        }

        private void LoadHotKeysToUI()
        {
            List<HotKey> hotKeyList = new List<HotKey>();

            try
            {
                // Any exception, such as one from a missing or malformed file, is logged, and the
                // panel keeps whatever rows were already added.
                hotKeyList = XMLSerializerHelper.DeserializeListByXPath<HotKey>(HotKey.XPath, Const.HotKey_ConfigFile_FullPath);

                if (null != hotKeyList)
                {
                    // Disabled entries are dropped; a null list shows nothing.
                    List<HotKey> showList = hotKeyList.Where(h => h.Enabled).ToList();

                    showList.ForEach((h) =>
                    {
                        DisplayHotKeyOnUI(h);
                    });
                }
            }
            catch (Exception exp)
            {
                Logger.DefaultFileLogger.LogError(exp);
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
        }

        private void DisplayHotKeyOnUI(HotKey hk)
        {
            if (null == hk)
                return;
            // Each call adds eight controls in a fixed order. The flow panel wraps them, so line
            // breaks depend on the panel width, not on each hot key.
            Label lblName = new Label()
            {
                Width = 35,
                Text = "Name:"
            };
            TextBox txtName = new TextBox()
            {
                Width = 100,
                Text = hk.Name
            };
            // Only the name is read-only; the drop-downs and description stay editable.
            txtName.ReadOnly = true;
            flPanel_HotKey.Controls.Add(lblName);
            flPanel_HotKey.Controls.Add(txtName);

            Label lblPrimaryKey = new Label()
            {
                Width = 65,
                Text = "PrimaryKey:"
            };
            ComboBox comboxPrimaryKey = new ComboBox()
            {
                Width = 100,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            comboxPrimaryKey.Items.AddRange(Const.PrimaryKeyList);
            // Selection matches by string value, so a stored key that is not in PrimaryKeyList
            // leaves the box with nothing selected.
            comboxPrimaryKey.SelectedItem = hk.PrimaryKey;
            flPanel_HotKey.Controls.Add(lblPrimaryKey);
            flPanel_HotKey.Controls.Add(comboxPrimaryKey);

            Label lblSecondKey = new Label()
            {
                Width = 65,
                Text = "SecondKey:"
            };
            ComboBox comboxSecondKey = new ComboBox()
            {
                Width = 100,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            comboxSecondKey.Items.AddRange(Const.SecondKeyList);
            // The same rule applies here, with the letters A to Z from SecondKeyList.
            comboxSecondKey.SelectedItem = hk.SecondKey;
            flPanel_HotKey.Controls.Add(lblSecondKey);
            flPanel_HotKey.Controls.Add(comboxSecondKey);

            Label lblDescription = new Label()
            {
                Width = 65,
                Text = "Description:"
            };
            TextBox txtDescription = new TextBox()
            {
                Width = 280,
                Text = hk.Description
            };
            flPanel_HotKey.Controls.Add(lblDescription);
            flPanel_HotKey.Controls.Add(txtDescription);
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
            this.flPanel_HotKey = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flPanel_HotKey
            // 
            this.flPanel_HotKey.AutoScroll = true;
            this.flPanel_HotKey.Dock = DockStyle.Fill;
            this.flPanel_HotKey.Location = new Point(0, 0);
            this.flPanel_HotKey.Name = "flPanel_HotKey";
            this.flPanel_HotKey.Size = new Size(885, 339);
            this.flPanel_HotKey.TabIndex = 1;
            // 
            // Shortcuts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(885, 339);
            this.Controls.Add(this.flPanel_HotKey);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Shortcuts";
            this.Text = "Shortcuts";
            this.ResumeLayout(false);
        }
    }
}
