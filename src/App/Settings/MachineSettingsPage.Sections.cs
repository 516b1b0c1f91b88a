/*
 * Fills the machine page's three lists and upload box from the machine, shows the light-mask
 * picture, and draws the lists so the row under the mouse is highlighted. Each Load method clears
 * its list first, so calling it again replaces the rows, and each row's Tag holds the profile or
 * file it shows. Hover highlighting runs through one hotItem field shared by the lists: mouse
 * moves set it, the draw handlers paint it, and the Invalidated handlers forget it once its row
 * has been removed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valvivo.fsettings;

namespace App
{
    /// <summary>The machine page's sections: its profiles, export files and upload address, the light mask and the lists' drawing.</summary>
    public sealed partial class MachineSettingsPage
    {
        /// <summary>
        /// Only one row is hot at a time across all lists, because a row belongs to a single list
        /// and the mouse is over at most one.
        /// </summary>
        private ListViewItem hotItem;

        /// <summary>The machine's print profiles, one row each.</summary>
        private void LoadFirstSection()
        {
            firstListView.Items.Clear();
            // A machine without profiles shows an empty list instead of failing.
            foreach (PrintProfile profile in machine.PrintProfiles ?? Enumerable.Empty<PrintProfile>())
                firstListView.Items.Add(new ListViewItem(new[]
                {
                    profile.Name, ResourceApplier.Format(profile.ZResolution), ResourceApplier.Format(profile.ExposureTime),
                    ResourceApplier.Format(profile.ExposureTimeBottom), ResourceApplier.Format(profile.BottomSlicesAmount)
                }) { Tag = profile });
        }

        /// <summary>The machine's support profiles, by name.</summary>
        private void LoadSecondSection()
        {
            secondListView.Items.Clear();
            foreach (SupportProfile profile in machine.SupportProfiles ?? Enumerable.Empty<SupportProfile>())
                secondListView.Items.Add(new ListViewItem(profile.Name) { Tag = profile });
        }

        /// <summary>The files written beside each export, checked when active.</summary>
        private void LoadThirdSection()
        {
            // Check boxes are switched on before rows are added, so each row's Checked state from
            // file.Active is shown.
            thirdListView.CheckBoxes = true;
            thirdListView.Items.Clear();
            foreach (MachineExportFile file in machine.ExportFiles ?? Enumerable.Empty<MachineExportFile>())
                thirdListView.Items.Add(new ListViewItem(new[] { file.FileName, file.Type.ToString(), file.Width + " x " + file.Height })
                    { Tag = file, Checked = file.Active });
        }

        /// <summary>The address the slices are uploaded to.</summary>
        private void LoadFourthSection() => httpUploadBox.Text = machine.HttpUploadUrl;

        /// <summary>Shows the light mask the slices are exposed through.</summary>
        private void ApplyExposure(Bitmap mask)
        {
            // The page owns the bitmap it shows: the previous one is disposed when a new one
            // replaces it, so a caller must not keep using a bitmap it passed earlier.
            exposurePictureBox.Image?.Dispose();
            exposurePictureBox.Image = mask;
        }

        /// <summary>An input the previews draw from changed: the page is rebuilt once the constructor has filled it.</summary>
        private void OnInputChanged(object sender, EventArgs e)
        {
            if (loaded)
                RefreshPreviews();
        }

        // The three lists draw their rows themselves to mark the row under the mouse.

        private void firstListView_DrawItem(object sender, DrawListViewItemEventArgs e) => DrawRow(e);
        private void firstListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) => DrawCell(e);
        /// <summary>
        /// Owner-drawn lists must also paint their headers, and DrawDefault lets the system draw
        /// them.
        /// </summary>
        private void firstListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) => e.DrawDefault = true;
        private void firstListView_MouseMove(object sender, MouseEventArgs e) => SetHotItem((ListView)sender, e.Location);
        private void firstListView_MouseLeave(object sender, EventArgs e) => SetHotItem((ListView)sender, null);
        private void firstListView_MouseUp(object sender, MouseEventArgs e) => SelectAt((ListView)sender, e.Location);
        private void firstListView_Invalidated(object sender, InvalidateEventArgs e) => DropRemovedHotItem();
        private void secondListView_DrawItem(object sender, DrawListViewItemEventArgs e) => DrawRow(e);
        /// <summary>
        /// The second list has no mouse-move handler, so its rows never become hot and always draw
        /// by default.
        /// </summary>
        private void secondListView_MouseUp(object sender, MouseEventArgs e) => SelectAt((ListView)sender, e.Location);
        private void secondListView_Invalidated(object sender, InvalidateEventArgs e) => DropRemovedHotItem();
        private void thirdListView_DrawItem(object sender, DrawListViewItemEventArgs e) => DrawRow(e);
        private void thirdListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) => DrawCell(e);
        private void thirdListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) => e.DrawDefault = true;
        private void thirdListView_MouseMove(object sender, MouseEventArgs e) => SetHotItem((ListView)sender, e.Location);
        private void thirdListView_MouseLeave(object sender, EventArgs e) => SetHotItem((ListView)sender, null);
        private void thirdListView_MouseUp(object sender, MouseEventArgs e) => SelectAt((ListView)sender, e.Location);
        private void thirdListView_Invalidated(object sender, InvalidateEventArgs e) => DropRemovedHotItem();

        /// <summary>A row of a list without columns; in the detailed lists the cells draw the row.</summary>
        private void DrawRow(DrawListViewItemEventArgs e)
        {
            // Leaving DrawDefault false here draws nothing at row level, and DrawCell paints each
            // cell instead.
            if (e.Item.ListView.View == View.Details)
                return;
            // A row that isn't hot, including any row of a list the mouse is not over, is drawn by
            // the system.
            if (e.Item != hotItem)
            {
                e.DrawDefault = true;
                return;
            }
            // The hot row gets a light fill and plain text, without the system's selection look.
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, e.Bounds);
            e.DrawText();
        }

        private void DrawCell(DrawListViewSubItemEventArgs e)
        {
            if (e.Item != hotItem)
            {
                e.DrawDefault = true;
                return;
            }
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, e.Bounds);
            e.DrawText();
        }

        private void SetHotItem(ListView list, Point? location)
        {
            // MouseLeave passes null, and empty space under the mouse gives null from GetItemAt,
            // so both clear the hot row.
            ListViewItem item = location.HasValue ? list.GetItemAt(location.Value.X, location.Value.Y) : null;
            // Staying on the same row causes no repaint, so moving the mouse inside a row does not
            // redraw the list.
            if (item == hotItem)
                return;
            hotItem = item;
            // The whole list is repainted so both the old and the new hot row are redrawn.
            list.Invalidate();
        }

        /// <summary>A click anywhere on a row selects it.</summary>
        private static void SelectAt(ListView list, Point location)
        {
            ListViewItem item = list.GetItemAt(location.X, location.Y);
            // A click on empty space keeps the current selection.
            if (item == null)
                return;
            item.Selected = true;
            // The row also takes focus, so keyboard movement continues from it.
            item.Focused = true;
        }

        private void DropRemovedHotItem()
        {
            // A row removed from its list has a null ListView; keeping it would hold a dead
            // reference.
            if (hotItem != null && hotItem.ListView == null)
                hotItem = null;
        }
    }
}
