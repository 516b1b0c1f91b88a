/*
 * Holds the data recorded for one hole: a byte color, a pixel count, an integer start coordinate
 * pair and an ordered list of OpenTK Vector2 border points. Every property reads or writes its
 * backing field inside a try block. On an exception, the getter passes the exception and the
 * instance to ErrorReporter.ReportGetError, and the setter also passes the new value to
 * ReportSetError. Both then rethrow with a bare throw, so callers still see the original exception
 * and stack trace. No member computes anything, so all values are whatever callers store.
 */
using System;
using System.Collections.Generic;
using OpenTK;

namespace App {
    public sealed class Hole {
        byte colorValue;
        int pixelCount = 0;
        int xStart = 0;
        int yStart = 0;
        /// <summary>
        /// Stays null until a caller assigns a list, not an empty list, so readers must check for
        /// null before iterating the border.
        /// </summary>
        List<Vector2> borderOrderedPoints = null;
        /// <summary>
        /// Sets nothing, so a new hole reads color 0, pixel_count 0 and start coordinates 0 until
        /// assigned.
        /// </summary>
        public Hole() {
        }
        public byte color {
            get {
                try {
                    return colorValue;
                }
                catch (Exception q) {
                    ErrorReporter.ReportGetError(q, this);
                    throw;
                }
            }
            set {
                try {
                    colorValue = value;
                }
                catch (Exception q) {
                    ErrorReporter.ReportSetError(q, this, value);
                    throw;
                }
            }
        }
        public int pixel_count {
            get {
                try {
                    return pixelCount;
                }
                catch (Exception q) {
                    ErrorReporter.ReportGetError(q, this);
                    throw;
                }
            }
            set {
                try {
                    pixelCount = value;
                }
                catch (Exception q) {
                    ErrorReporter.ReportSetError(q, this, value);
                    throw;
                }
            }
        }
        public int x_start {
            get {
                try {
                    return xStart;
                }
                catch (Exception q) {
                    ErrorReporter.ReportGetError(q, this);
                    throw;
                }
            }
            set {
                try {
                    xStart = value;
                }
                catch (Exception q) {
                    ErrorReporter.ReportSetError(q, this, value);
                    throw;
                }
            }
        }
        public int y_start {
            get {
                try {
                    return yStart;
                }
                catch (Exception q) {
                    ErrorReporter.ReportGetError(q, this);
                    throw;
                }
            }
            set {
                try {
                    yStart = value;
                }
                catch (Exception q) {
                    ErrorReporter.ReportSetError(q, this, value);
                    throw;
                }
            }
        }
        public List<Vector2> border_ordered_points {
            get {
                try {
                    return borderOrderedPoints;
                }
                catch (Exception q) {
                    ErrorReporter.ReportGetError(q, this);
                    throw;
                }
            }
            set {
                try {
                    // Stores the reference itself rather than a copy, so later changes to the
                    // caller's list show through this property and changes made through the getter
                    // reach the caller's list.
                    borderOrderedPoints = value;
                }
                catch (Exception q) {
                    ErrorReporter.ReportSetError(q, this, value);
                    throw;
                }
            }
        }
    }
}
