/*
 * Wraps a user control in a bordered panel with a title label on top and a clickable picture in
 * the title strip, and sizes itself from the content plus fixed margins. The constructor builds an
 * inner panel and places the content below the title height inside it. It then adds the label and
 * the picture to that inner panel. The click handler hands this panel to a call made on the owner
 * control given at construction.
 */
using App;

namespace App {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class PreviewPanel2 : System.Windows.Forms.Panel {
        
        /// <summary>
        /// The wrapped content; its own measures set this panel's size in the constructor.
        /// </summary>
        private Control control;

        private string title;

        private Panel panel;

        private Control host;

        /// <summary>
        /// Instance field initializers run before the constructor body, so this value is already
        /// set when the constructor adds it to the height and to the content's offset.
        /// </summary>
        private int TITLE_HEIGHT = ConstantTable.Get(97444);

        public PreviewPanel2(System.Windows.Forms.UserControl content, string title, System.Windows.Forms.Control owner)
        {
            this.title = title;
            this.control = content;
            host = owner;
            HolderPair121.Call(this, (System.Windows.Forms.BorderStyle)ConstantTable.Get(97448));
            WidthSetter.Call(this, HolderPair124.Invoke(control) + ConstantTable.Get(97452));
            ServiceHolder11.Call(this, SingletonHolder0804.Invoke(control) + TITLE_HEIGHT + ConstantTable.Get(97456));
            LogWriter2.Invoke(this, Holder1292.Call());
            // This local shadows the field of the same name and is stored in the field only after
            // it has been added.
            var panel = new System.Windows.Forms.Panel();
            SingletonHolder0345.Invoke(panel, new System.Drawing.Point(ConstantTable.Get(97460), ConstantTable.Get(97464)));
            SizeSetter.Invoke(panel, new System.Drawing.Size(HolderPair124.Call(this) - ConstantTable.Get(97468), SingletonHolder0804.Call(this) - ConstantTable.Get(97472)));
            LogWriter2.Invoke(panel, StaticHolder1153.Call());
            InstanceHolder92.Invoke(Holder423.Call(this), panel);
            this.panel = panel;
            // Moves the content down past the title strip plus a margin, so the label does not
            // cover it.
            InstanceHolder0399.Invoke(control, TITLE_HEIGHT + ConstantTable.Get(97476));
            LeftSetter.Invoke(control, ConstantTable.Get(97480));
            ResourceApplier.Apply(control, DisplayHolder002.ToolTip);
            InstanceHolder92.Invoke(Holder423.Invoke(panel), control);
            // Both initializers add to this.panel, so they must run after that field is assigned.
            this.InitializeLabel();
            this.InitializePicture();
        }
        
        /// <summary>
        /// Does nothing more: the constructor has already built the label and the picture.
        /// </summary>
        public void InitializeComponent()
        {
        }
        
        public void InitializePicture()
        {
            PictureBox pictureBox = null;
            int offset = default(int);
            try {
                pictureBox = InstanceHolder0568.Call();
                SingletonHolder1045.Invoke(pictureBox, SharedHolder90.Call());
                LogWriter2.Invoke(pictureBox, YarrowHolder.Call());
                InstanceHolder43.Invoke(pictureBox, ResourceKeys.Lookup(92420));
                Holder022.Invoke(pictureBox, (PictureBoxSizeMode)ConstantTable.Get(97404));
                SizeSetter.Invoke(pictureBox, new System.Drawing.Size(ConstantTable.Get(97408), ConstantTable.Get(97412)));
                // Integer division drops any remainder. The same offset is used as the top
                // position and as the inset from this panel's right edge, so the gap above the
                // picture and the gap to its right match.
                offset = (this.TITLE_HEIGHT - ConstantTable.Get(97416)) / ConstantTable.Get(97420);
                SingletonHolder0345.Invoke(pictureBox, new System.Drawing.Point(HolderPair124.Call(this) - offset - ConstantTable.Get(97424), offset));
                SingletonHolder1295.Invoke(pictureBox, new EventHandler(this.OnPictureClick));
                InstanceHolder92.Invoke(Holder423.Invoke(this.panel), pictureBox);
                SingletonHolder0824.Invoke(pictureBox);
            }
            catch (Exception err) {
                // If the failure happens before they are set, offset is still 0 and pictureBox is
                // still null. The bare throw rethrows with the original stack trace.
                ErrorReporter.ReportHandlerError(err, this, pictureBox, offset);
                throw ;
            }
        }
        
        public void InitializeLabel()
        {
            Label label = null;
            try {
                label = InstanceHolder1184.Call();
                InstanceHolder0706.Invoke(label, StaticHolder0093.Call());
                LogWriter2.Invoke(label, YarrowHolder.Call());
                InstanceHolder0877.Invoke(label, this.title);
                SingletonHolder0345.Invoke(label, new System.Drawing.Point(ConstantTable.Get(97428), ConstantTable.Get(97432)));
                // Turns the table integer into a flag: any non-zero value gives true.
                ServiceHolder74.Invoke(label, ConstantTable.Get(97436) != 0);
                // The label is as wide as this panel, read the same way as for the picture's
                // position, and exactly as tall as the title strip.
                SizeSetter.Invoke(label, new System.Drawing.Size(HolderPair124.Call(this), TITLE_HEIGHT));
                SupportModule68.Invoke(label, (ContentAlignment)ConstantTable.Get(97440));
                InstanceHolder92.Invoke(Holder423.Invoke(this.panel), label);
            }
            catch (Exception err) {
                ErrorReporter.ReportSetError(err, this, label);
                throw ;
            }
        }
        
        private void OnPictureClick(object sender, EventArgs e)
        {
            try {
                // Passes this preview panel to a call on a value resolved from the owner. On
                // failure the sender and event arguments are reported and the exception is
                // rethrown.
                StaticHolder066.Invoke(Holder423.Invoke(this.host), this);
            }
            catch (Exception err) {
                ErrorReporter.ReportHandlerError(err, this, sender, e);
                throw ;
            }
        }
    }
}
