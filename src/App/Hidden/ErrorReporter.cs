/*
 * Writes a caught exception to the trace listeners, then each value from its scope on its own
 * line, and returns without throwing or showing anything. Every entry point below is static and
 * forwards to Record with its own name as the label, so entries differ only in that first word.
 * The class outside App derives from this one, so calls through either name reach the same members
 * and produce the same output.
 */
using System;
using System.Diagnostics;

namespace App {
    /// <summary>
    /// Records an error with the values in scope where it was caught, and returns: the callers
    /// rethrow or go on as they are written.
    /// </summary>
    internal class ErrorReporter {
        /// <summary>
        /// Protected so that the ErrorReporter outside App can derive from it; every member is
        /// static, so no instance is ever needed.
        /// </summary>
        protected ErrorReporter() { }

        /// <summary>
        /// Writes the label, a colon and the exception's ToString (type, message and stack trace),
        /// then each value indented by two spaces, with a null value printed as "null". For
        /// example, Report(ex, 3, (object)null) writes "Report: …", then "  3", then "  null".
        /// Passing a bare null, as in Report(ex, null), binds to the whole params array instead of
        /// one value, so only the first line is written. A null exception concatenates as empty,
        /// which leaves just "Report: ".
        /// </summary>
        private static void Record(string kind, Exception ex, object[] values) {
            Trace.WriteLine(kind + ": " + ex);
            if (values != null)
                foreach (object value in values)
                    Trace.WriteLine("  " + (value ?? "null"));
        }

        /// <summary>
        /// All of these entry points share this shape and run the same code; a new one needs only
        /// its own name in nameof to get its own label.
        /// </summary>
        internal static void Report(Exception ex, params object[] values) => Record(nameof(Report), ex, values);
        internal static void ReportSetError(Exception ex, params object[] values) => Record(nameof(ReportSetError), ex, values);
        internal static void ReportGetError(Exception ex, params object[] values) => Record(nameof(ReportGetError), ex, values);
        internal static void ReportHandlerError(Exception ex, params object[] values) => Record(nameof(ReportHandlerError), ex, values);
        internal static void reportAndSwallowException(Exception ex, params object[] values) => Record(nameof(reportAndSwallowException), ex, values);
        internal static void logException(Exception ex, params object[] values) => Record(nameof(logException), ex, values);
        internal static void ReportSetterException(Exception ex, params object[] values) => Record(nameof(ReportSetterException), ex, values);
        internal static void ReportGetterException(Exception ex, params object[] values) => Record(nameof(ReportGetterException), ex, values);
        internal static void c69e3975d1e28cf082d477d5395993006(Exception ex, params object[] values) => Record(nameof(c69e3975d1e28cf082d477d5395993006), ex, values);
        internal static void c44a44c8e7b9e6c325a0eb9c70b89a2b0(Exception ex, params object[] values) => Record(nameof(c44a44c8e7b9e6c325a0eb9c70b89a2b0), ex, values);
        internal static void ReportWithLocals(Exception ex, params object[] values) => Record(nameof(ReportWithLocals), ex, values);
        internal static void ReportMethodError(Exception ex, params object[] values) => Record(nameof(ReportMethodError), ex, values);
        internal static void ReportEventError(Exception ex, params object[] values) => Record(nameof(ReportEventError), ex, values);
        internal static void ReportError(Exception ex, params object[] values) => Record(nameof(ReportError), ex, values);
        internal static void ReportSettingsError(Exception ex, params object[] values) => Record(nameof(ReportSettingsError), ex, values);
        internal static void ReportLocals(Exception ex, params object[] values) => Record(nameof(ReportLocals), ex, values);
        internal static void ReportHandlerWithLocals(Exception ex, params object[] values) => Record(nameof(ReportHandlerWithLocals), ex, values);
        internal static void ReportHandlerErrorWithDialog(Exception ex, params object[] values) => Record(nameof(ReportHandlerErrorWithDialog), ex, values);
        internal static void ReportExportError(Exception ex, params object[] values) => Record(nameof(ReportExportError), ex, values);
        internal static void ReportErrorWithState(Exception ex, params object[] values) => Record(nameof(ReportErrorWithState), ex, values);
        internal static void ReportErrorWithLocals(Exception ex, params object[] values) => Record(nameof(ReportErrorWithLocals), ex, values);
        internal static void ReportErrorWithArray(Exception ex, params object[] values) => Record(nameof(ReportErrorWithArray), ex, values);
        internal static void ReportCaptureError(Exception ex, params object[] values) => Record(nameof(ReportCaptureError), ex, values);
    }
}

/// <summary>The same reporter, for the call sites that name it outside App.</summary>
internal class ErrorReporter : App.ErrorReporter { }
