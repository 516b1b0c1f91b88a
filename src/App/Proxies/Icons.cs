/*
 * Wraps single WinForms members in static methods for the tool strip, menu and titled panel code.
 * Each method sets or reads one property, adds a handler, changes a control collection or creates
 * a control, so its effects and the order it needs are those of the WinForms member it calls.
 * Besides the controls, it reads four on/off options from the user's settings and returns a shared
 * tool tip and a fixed brand value. It also adds those four options to UserSettings as plain
 * boolean properties. Only the tool tip is kept between calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using valvivo;
using valvivo.objects;

namespace App
{
    /// <summary>Sets a tool strip or menu item's picture.</summary>
    internal sealed partial class Kestrel
    {
        internal static void Invoke(ToolStripItem item, Image image) => item.Image = image;
    }

    /// <summary>A tool strip or menu item's picture.</summary>
    internal sealed class InstanceHolderSeventyEight
    {
        internal static Image Invoke(ToolStripItem item) => item.Image;
    }

    /// <summary>Sets a picture box's picture.</summary>
    internal sealed class SingletonHolder1045
    {
        internal static void Invoke(PictureBox box, Image image) => box.Image = image;
    }

    internal sealed class ImageScalingSetter
    {
        /// <summary>
        /// SizeToFit scales a picture to the strip's ImageScalingSize; None draws it at its own
        /// size.
        /// </summary>
        internal static void Invoke(ToolStripItem item, ToolStripItemImageScaling scaling) => item.ImageScaling = scaling;
    }

    /// <summary>The items of a tool strip.</summary>
    internal sealed class SupportModule121
    {
        internal static ToolStripItemCollection Invoke(ToolStrip strip) => strip.Items;
    }

    internal sealed partial class ServiceHolder74
    {
        internal static void Invoke(Control control, bool autoSize) => control.AutoSize = autoSize;
    }

    /// <summary>The brand the program runs as. Nothing in the sources sets another, so it is the default one.</summary>
    internal sealed partial class StaticHolder096
    {
        /// <summary>
        /// Returns default(WhiteLabel) on each call, so every caller sees the same brand value.
        /// </summary>
        internal static WhiteLabel Get() => default(WhiteLabel);
    }

    internal sealed class InstanceHolder1235
    {
        /// <summary>
        /// Reads ToolOption85 at each call, so the button picks the picture for the current state;
        /// the three holders below do the same for options 87, 88 and 89.
        /// </summary>
        internal static bool Invoke(UserSettings settings) => settings.ToolOption85;
    }

    internal sealed class InstanceHolder065
    {
        internal static bool Invoke(UserSettings settings) => settings.ToolOption87;
    }

    internal sealed class Holder55
    {
        internal static bool Invoke(UserSettings settings) => settings.ToolOption88;
    }

    internal sealed class Holder063
    {
        internal static bool Invoke(UserSettings settings) => settings.ToolOption89;
    }

    // The titled panel (PreviewPanel2): its controls, their layout and colours.

    internal sealed class HolderPair121
    {
        internal static void Call(Panel panel, BorderStyle style) => panel.BorderStyle = style;
    }

    internal sealed class WidthSetter
    {
        /// <summary>
        /// Width and Height each change one side and keep the other; SizeSetter sets both at once
        /// through Size.
        /// </summary>
        internal static void Call(Control control, int width) => control.Width = width;
    }

    internal sealed class HolderPair124
    {
        internal static int Invoke(Control control) => control.Width;
        internal static int Call(Control control) => control.Width;
    }

    internal sealed partial class ServiceHolder11
    {
        internal static void Call(Control control, int height) => control.Height = height;
    }

    internal sealed partial class SingletonHolder0804
    {
        internal static int Invoke(Control control) => control.Height;
        internal static int Call(Control control) => control.Height;
    }

    internal sealed class LeftSetter
    {
        /// <summary>
        /// Left and Top each move along one axis; SingletonHolder0345 sets both through Location in
        /// one step.
        /// </summary>
        internal static void Invoke(Control control, int left) => control.Left = left;
    }

    internal sealed class InstanceHolder0399
    {
        internal static void Invoke(Control control, int top) => control.Top = top;
    }

    internal sealed partial class SingletonHolder0345
    {
        internal static void Invoke(Control control, Point location) => control.Location = location;
    }

    internal sealed partial class SizeSetter
    {
        internal static void Invoke(Control control, Size size) => control.Size = size;
    }

    internal sealed partial class LogWriter2
    {
        internal static void Invoke(Control control, Color color) => control.BackColor = color;
    }

    internal sealed class InstanceHolder0706
    {
        internal static void Invoke(Control control, Color color) => control.ForeColor = color;
    }

    internal sealed partial class InstanceHolder43
    {
        internal static void Invoke(Control control, string name) => control.Name = name;
    }

    internal sealed partial class InstanceHolder0877
    {
        internal static void Invoke(Control control, string text) => control.Text = text;
    }

    internal sealed partial class SupportModule68
    {
        internal static void Invoke(Label label, ContentAlignment alignment) => label.TextAlign = alignment;
    }

    internal sealed class Holder022
    {
        internal static void Invoke(PictureBox box, PictureBoxSizeMode mode) => box.SizeMode = mode;
    }

    internal sealed class SingletonHolder1295
    {
        /// <summary>
        /// The handler is added and does not replace earlier ones, so registering the same handler
        /// twice makes it run twice per click.
        /// </summary>
        internal static void Invoke(Control control, EventHandler handler) => control.Click += handler;
    }

    internal sealed class SingletonHolder0824
    {
        /// <summary>
        /// Moves the control to the front of its parent's z-order, so it draws over any overlapping
        /// sibling.
        /// </summary>
        internal static void Invoke(Control control) => control.BringToFront();
    }

    /// <summary>The controls a control holds.</summary>
    internal sealed partial class Holder423
    {
        /// <summary>
        /// Returns the live collection, so adding or removing through it changes the control's
        /// children directly.
        /// </summary>
        internal static Control.ControlCollection Invoke(Control control) => control.Controls;
        internal static Control.ControlCollection Call(Control control) => control.Controls;
    }

    internal sealed partial class InstanceHolder92
    {
        /// <summary>
        /// A control has only one parent, so adding it here takes it out of any collection it was
        /// in before.
        /// </summary>
        internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);
    }

    internal sealed class StaticHolder066
    {
        /// <summary>
        /// Removing takes the control off its parent without disposing it; the caller must dispose
        /// it or add it somewhere else.
        /// </summary>
        internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Remove(control);
    }

    internal sealed class InstanceHolder0568
    {
        /// <summary>
        /// Returns a new control on each call; it has no parent until it is added to a collection.
        /// </summary>
        internal static PictureBox Call() => new PictureBox();
    }

    internal sealed partial class InstanceHolder1184
    {
        internal static Label Call() => new Label();
    }

    /// <summary>The tool tip shared by the panels and dialogs that have none of their own.</summary>
    internal sealed class DisplayHolder002
    {
        /// <summary>
        /// Created once, when the class is first used, and never replaced. Setting a control's tip
        /// text on it replaces that control's earlier text for every user of the shared instance.
        /// </summary>
        internal static ToolTip ToolTip { get; } = new ToolTip();
    }

    /// <summary>The background of a plain panel or form.</summary>
    internal sealed partial class StaticHolder1153
    {
        /// <summary>
        /// Follows the system colour scheme instead of a fixed colour.
        /// </summary>
        internal static Color Call() => SystemColors.Control;
    }

    internal sealed partial class StaticHolder0093
    {
        /// <summary>
        /// Returns the same black as the other methods of this partial class.
        /// </summary>
        internal static Color Call() => Color.Black;
    }

    internal sealed partial class Holder1292
    {
        internal static Color Call() => Color.Gray;
    }

    internal sealed partial class YarrowHolder
    {
        internal static Color Call() => Color.Black;
    }
}

namespace valvivo.objects
{
    public partial class UserSettings
    {
        // The on/off options that the tool buttons 85, 87, 88 and 89 show, each with a picture for either
        // state. The sources read them but name none of them.
        public bool ToolOption85 { get; set; }

        /// <summary>
        /// Plain auto-properties: each starts false until set, and the reading holders above see a
        /// change at their next call.
        /// </summary>
        public bool ToolOption87 { get; set; }

        public bool ToolOption88 { get; set; }

        public bool ToolOption89 { get; set; }
    }
}
