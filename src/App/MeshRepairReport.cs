/*
 * Holds the outcome of one mesh repair run as mutable properties, each a plain get and set over
 * its own private field with no validation or derived logic. Face and vertex counts come in pairs,
 * before and after repair, beside validity and repair flags, four timing counters, content
 * metadata and exception text. Nothing is computed here: whichever code fills the report decides
 * what gets set, and anything left unset keeps its type's default value.
 */
using System;

namespace App
{
    /// <summary>
    /// Every property reads and writes its field directly, so a caller can set any combination of
    /// values, including inconsistent ones.
    /// </summary>
    public sealed class MeshRepairReport
    {
        private Guid id;
        /// <summary>
        /// Stored as given; no DateTimeKind is enforced, so callers must agree on local versus UTC.
        /// </summary>
        private DateTime inserted;
        private string originalFileName;
        /// <summary>
        /// Plain int with no range check; this class does not define what any status value means.
        /// </summary>
        private int status;
        private string sourcePath;
        private string fixedPath;
        /// <summary>
        /// This field backs the property named Fixed, not IsFixed, so renaming one does not rename
        /// the other.
        /// </summary>
        private bool isFixed;
        private int faceCount;
        /// <summary>
        /// After-repair counterpart of faceCount; nothing here checks how the two relate, so the
        /// fixed count may be larger, smaller or equal.
        /// </summary>
        private int faceCountFixed;
        private int verticesCount;
        private int verticesCountFixed;
        /// <summary>
        /// Independent of isFixed; nothing ties validity to whether a repair happened.
        /// </summary>
        private bool isValidMesh;
        private int reversedNormals;
        private int nonManifoldTriangles;
        /// <summary>
        /// The four timing fields are ints whose unit this class does not define.
        /// </summary>
        private int timeReadFile;
        private int timeFix;
        private int timeWriteFile;
        private int timeVerify;
        private string contentType;
        /// <summary>
        /// As an int, it cannot hold lengths above int.MaxValue, so larger content cannot be
        /// recorded here.
        /// </summary>
        private int contentLength;
        /// <summary>
        /// Remains null unless a caller stores text here.
        /// </summary>
        private string exceptionDetail;

        public Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public DateTime Inserted
        {
            get
            {
                return this.inserted;
            }
            set
            {
                this.inserted = value;
            }
        }

        public string OriginalFileName
        {
            get
            {
                return this.originalFileName;
            }
            set
            {
                this.originalFileName = value;
            }
        }

        public int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        public string SourcePath
        {
            get
            {
                return this.sourcePath;
            }
            set
            {
                this.sourcePath = value;
            }
        }

        public string FixedPath
        {
            get
            {
                return this.fixedPath;
            }
            set
            {
                this.fixedPath = value;
            }
        }

        /// <summary>
        /// Exposes isFixed under a shorter name; code mapping fields by name must use Fixed.
        /// </summary>
        public bool Fixed
        {
            get
            {
                return this.isFixed;
            }
            set
            {
                this.isFixed = value;
            }
        }

        public int FaceCount
        {
            get
            {
                return this.faceCount;
            }
            set
            {
                this.faceCount = value;
            }
        }

        /// <summary>
        /// Pairs with FaceCount; any difference between the two must be computed by the caller.
        /// </summary>
        public int FaceCount_Fixed
        {
            get
            {
                return this.faceCountFixed;
            }
            set
            {
                this.faceCountFixed = value;
            }
        }

        public int VerticesCount
        {
            get
            {
                return this.verticesCount;
            }
            set
            {
                this.verticesCount = value;
            }
        }

        /// <summary>
        /// Pairs with VerticesCount, with the same lack of consistency checks as the face counts.
        /// </summary>
        public int VerticesCount_Fixed
        {
            get
            {
                return this.verticesCountFixed;
            }
            set
            {
                this.verticesCountFixed = value;
            }
        }

        public bool IsValidMesh
        {
            get
            {
                return this.isValidMesh;
            }
            set
            {
                this.isValidMesh = value;
            }
        }

        public int ReversedNormals
        {
            get
            {
                return this.reversedNormals;
            }
            set
            {
                this.reversedNormals = value;
            }
        }

        public int NonManifoldTriangles
        {
            get
            {
                return this.nonManifoldTriangles;
            }
            set
            {
                this.nonManifoldTriangles = value;
            }
        }

        public int TimeReadFile
        {
            get
            {
                return this.timeReadFile;
            }
            set
            {
                this.timeReadFile = value;
            }
        }

        public int TimeFix
        {
            get
            {
                return this.timeFix;
            }
            set
            {
                this.timeFix = value;
            }
        }

        public int TimeWriteFile
        {
            get
            {
                return this.timeWriteFile;
            }
            set
            {
                this.timeWriteFile = value;
            }
        }

        public int TimeVerify
        {
            get
            {
                return this.timeVerify;
            }
            set
            {
                this.timeVerify = value;
            }
        }

        public string ContentType
        {
            get
            {
                return this.contentType;
            }
            set
            {
                this.contentType = value;
            }
        }

        public int ContentLength
        {
            get
            {
                return this.contentLength;
            }
            set
            {
                this.contentLength = value;
            }
        }

        /// <summary>
        /// Only a string is stored, so no exception object or stack is kept beyond whatever text
        /// the caller supplies.
        /// </summary>
        public string ExceptionDetail
        {
            get
            {
                return this.exceptionDetail;
            }
            set
            {
                this.exceptionDetail = value;
            }
        }
    }
}
