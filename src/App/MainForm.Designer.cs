using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>The files named on the command line, opened once the window has loaded.</summary>
        private List<string> pendingFiles;

        private MenuStrip mainMenu;
        private ToolStrip mainToolStrip;
        private TabControl MainTabs;
        private StatusStrip statusBar;
        private Panel glControl;

        public MainForm(string[] args)
        {
            pendingFiles = args != null && args.Length > 0 ? new List<string>(args) : null;
            InitializeControls();
        }

        private void InitializeControls()
        {
            mainMenu = new MenuStrip();
            mainToolStrip = new ToolStrip();
            MainTabs = new TabControl();
            statusBar = new StatusStrip();
            glControl = new Panel();
            SuspendLayout();
            glControl.Dock = DockStyle.Fill;
            MainTabs.Dock = DockStyle.Right;
            MainTabs.Width = 320;
            Controls.Add(glControl);
            Controls.Add(MainTabs);
            Controls.Add(mainToolStrip);
            Controls.Add(mainMenu);
            Controls.Add(statusBar);
            MainMenuStrip = mainMenu;
            ClientSize = new System.Drawing.Size(1280, 800);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
