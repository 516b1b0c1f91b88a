/*
 * Holds five string values for one profile as a mutable record, with no validation or conversion.
 * Each getter and setter does its field read or write inside a try block. On any exception it
 * passes the exception, this record and, for setters, the incoming value to ErrorReporter, then
 * rethrows so callers still see the original failure. Each record keeps its own fields, and the
 * properties can be set and read in any order.
 */
using System;

namespace App
{
    public sealed class ProfileRecord
    {
        /// <summary>
        /// All five backing fields start as null and stay null until their setters run, so a
        /// freshly constructed record returns null from every getter.
        /// </summary>
        private string profileId;
        private string title;
        private string desc;
        private string cureTime;
        private string depth;

        /// <summary>
        /// The constructor sets nothing, so every value is filled in afterwards through the
        /// property setters.
        /// </summary>
        public ProfileRecord()
        {
        }

        public string ProfileID
        {
            get
            {
                try
                {
                    return this.profileId;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportGetError(ex, this);
                    // A bare throw rethrows the same exception object with its original stack
                    // trace instead of starting a new one here.
                    throw;
                }
            }

            set
            {
                try
                {
                    this.profileId = value;
                }
                catch (Exception ex)
                {
                    // Setter reports also include the value being assigned, which getter reports
                    // do not have.
                    ErrorReporter.ReportSetError(ex, this, value);
                    throw;
                }
            }
        }

        public string Title
        {
            get
            {
                try
                {
                    return this.title;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportGetError(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    this.title = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, value);
                    throw;
                }
            }
        }

        public string Desc
        {
            get
            {
                try
                {
                    return this.desc;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportGetError(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    this.desc = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Kept as text like the other fields, and nothing here parses or checks its format, so any
        /// string, including an empty one or null, is stored as given.
        /// </summary>
        public string CureTime
        {
            get
            {
                try
                {
                    return this.cureTime;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportGetError(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    this.cureTime = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored and returned unchanged, with the same report-then-rethrow handling as the other
        /// four properties.
        /// </summary>
        public string Depth
        {
            get
            {
                try
                {
                    return this.depth;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportGetError(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    this.depth = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
