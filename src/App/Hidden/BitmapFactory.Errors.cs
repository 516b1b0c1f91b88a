using System;
using System.Windows.Forms;

/// <summary>BitmapFactory's error members: an error is recorded and shown to the user.</summary>
internal static partial class BitmapFactory
{
    internal static void ReportError(Exception ex, string message, object detail) => ShowError(ex, message, detail);

    internal static void ShowError(Exception ex, string message, object detail)
    {
        App.ErrorReporter.ReportError(ex, message, detail);
        MessageBox.Show(message + ex.Message + Environment.NewLine + detail, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
