/*
 * Wraps a dialog form in write-only properties that set control text and enabled state, in events
 * that forward the two buttons' clicks, and in IUiDispatcher members that show it modally or
 * modelessly, close it, or run a delegate on its UI thread.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class NoticeDialog : Form, IDocumentNotifier, IUiDispatcher
    {
        public string Label
        {
            set
            {
                button2.Text = value;
            }
        }

        public string Title
        {
            set
            {
                textBox1.Text = value;
            }
        }

        public bool IsEnabled
        {
            set
            {
                // Only button1 and label1 are toggled; button2 and textBox1 keep their enabled
                // state.
                button1.Enabled = value;
                label1.Enabled = value;
            }
        }

        public event EventHandler SecondaryClick
        {
            add { button2.Click += value; }
            remove { button2.Click -= value; }
        }

        public event EventHandler PrimaryClick
        {
            add { button1.Click += value; }
            remove { button1.Click -= value; }
        }

        public NoticeDialog()
        {      
			InitializeComponent();
            ResourceApplier.setDialogIcon(this, DisplayHolder002.ToolTip);
            BitmapFactory.AddMouseFocusHandler(this);
        }

        void IUiDispatcher.Reset()
        {
            // ShowDialog blocks until the form closes, so Dispose runs only afterwards and the
            // instance is unusable after this call.
            ShowDialog();
            Dispose();
        }

        void IUiDispatcher.Refresh()
        {
            Show();
        }

        void IUiDispatcher.Flush()
        {
            Close();
        }

        object IUiDispatcher.Dispatch(Delegate method)
        {
            return Invoke(method);
        }

        bool IUiDispatcher.IsReady
        {
            // True when the caller is off the form's thread, which is when Dispatch must be used.
            get { return InvokeRequired; }
        }
    }
}
