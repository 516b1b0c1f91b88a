/*
 * Holds the data recorded for one region: a byte color, a selection flag, a pixel count, an
 * integer start coordinate pair, its holes as Hole objects and an ordered list of Vector2 border
 * points. Each property wraps a plain field read or write in a try block. On an exception, it
 * hands the exception and this instance to ErrorReporter, plus the incoming value for setters, and
 * then rethrows with a bare throw, keeping the original stack trace. The class does no computation
 * and checks no input. Consistency between pixel count, start point, border and holes therefore
 * depends on whoever fills it in.
 */
using System;
using System.Collections.Generic;
using OpenTK;

namespace App
    {
    public sealed class Region
        {
            
            byte colorValue;
            
            /// <summary>
            /// Starts false, so a new region reads as unselected until a caller sets selected.
            /// </summary>
            bool isSelected = false;    
            
            int pixelCount = 0 ;
            
            int xStart = 0;
            
            int yStart = 0;
            
            
            /// <summary>
            /// Null until assigned, not an empty list, so code reading holes for a region that was
            /// never given any must handle null.
            /// </summary>
            List<Hole> holeList = null;
            List<Vector2> borderOrderedPoints = null;
            
            /// <summary>
            /// Leaves every field at its initial value: color 0, not selected, pixel count and
            /// start coordinates 0, and both lists null.
            /// </summary>
            public Region()
                {

                }
            public byte color
            {
                get
                    {
                        try {
                        return colorValue;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    colorValue = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            /// <summary>
            /// Only stores the flag. Setting it changes no other field, so any selection behaviour,
            /// such as clearing other regions, lives in callers.
            /// </summary>
            public bool selected
            {
                get
                    {
                        try {
                        return isSelected;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    isSelected = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            public int pixel_count
            {
                get
                    {
                        try {
                        return pixelCount;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    pixelCount = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            
            public int x_start
            {
                get
                    {
                        try {
                        return xStart;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    xStart = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            
            public int y_start
            {
                get
                    {
                        try {
                        return yStart;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    yStart = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            public List<Hole> holes
            {
                get
                    {
                        try {
                        return holeList;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    // Keeps the caller's list reference, so Hole objects added to that list
                    // afterwards also appear in holes. The Hole instances are shared with the
                    // caller, not duplicated.
                    holeList = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
            
            public List<Vector2> border_ordered_points
            {
                get
                    {
                        try {
                        return borderOrderedPoints;
                        }
                        catch(Exception q) {
                            ErrorReporter.ReportGetError( q, this );
                            throw;
                        }
                    }
                set {
                    try {
                    // Same reference semantics as holes: the stored list is the caller's own list,
                    // and the getter hands that same object back, so edits through either side are
                    // visible to both.
                    borderOrderedPoints = value;
                    }
                    catch(Exception q) {
                        ErrorReporter.ReportSetError(q,this,value );
                        throw;
                    }
                }
            }
        }
    }
