/*
 * Flattens a geometry-library StlMesh into a plain StlPart snapshot. Scalar fields are copied,
 * each geometry becomes a PartMesh, and each support, hole or infill attachment becomes a
 * PartFeature in its own list. Every child entry carries the part's Id as ParentId, which links it
 * back to its owner. After construction these objects are mutable property bags with no link back
 * to the source mesh.
 */
using valvivo.fgeometry;
using valvivo.objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace App
{
    /// <summary>
    /// Describe the StlMesh with primitive datatypes.
    /// </summary>
    public sealed class StlPart
    {
        public Guid      Id            { get; set; }
        public string    Name          { get; set; }
                                       
        public bool      Visible       { get; set; }
        public bool      DisplayName   { get; set; }
        public PartType  Type          { get; set; }
        public Color     Color         { get; set; }
                                       
        // State                       
        public bool      HasErrors     { get; set; }
        public bool      Selected      { get; set; }
        public bool      CreatingIndices { get; set; }
                                       
        // Attachments                 
        public List<PartFeature>    Supports { get; set; }
        public List<PartFeature>      Holes  { get; set; }
        public List<PartFeature> Infills { get; set; }
        public List<PartMesh>         Meshes { get; set; }
        
        /// <summary>
        /// Reads the source mesh once, so later changes to the mesh are not reflected in this part.
        /// </summary>
        public StlPart(StlMesh a)
        {  
            Id = a.Id;
            Name = a.Name;
                                                                 
            Visible = a.Visible;
            DisplayName = a.DisplayName;
            Type = a.Type;
            // Starts empty and is overwritten by every mesh in the loop below, so the last mesh's
            // color wins. A part with no meshes keeps Color.Empty.
            Color = Color.Empty;
            // State  
            HasErrors = a.HasErrors;
            Selected = a.Selected;
            // Attachments
            Supports = new List<PartFeature>();
            Holes = new List<PartFeature>();
            Infills = new List<PartFeature>();
            Meshes = new List<PartMesh>();
            foreach (FGeometry m in a.Meshes) {
                PartMesh meshInfo = new PartMesh();
                meshInfo.Name = m.Name;
                meshInfo.ParentId = a.Id;
                // Mesh ids are generated fresh on each construction, so two StlParts built from
                // the same mesh get different PartMesh ids. Features, by contrast, reuse the
                // attachment Id.
                meshInfo.Id = Guid.NewGuid();
                Meshes.Add(meshInfo);
                Color = m.Color;
                if (m.Normals != null) {
                    // The limits and the value assigned come from ConstantTable lookups. The flag
                    // is written only when some array exceeds its limit, and a later mesh can
                    // overwrite an earlier mesh's value. UV and gondola lengths are checked only
                    // when normals exist.
                    if (m.Normals.Length > ConstantTable.caba222cfa905e61fded9c42483310644(63012) || m.UVMapping.Length > ConstantTable.caba222cfa905e61fded9c42483310644(63016) || m.GondolaIds.Length > ConstantTable.caba222cfa905e61fded9c42483310644(63020)) {
                        CreatingIndices = ConstantTable.caba222cfa905e61fded9c42483310644(63024) != 0;
                    }
                }
            }
            // Attachments are filtered by type in three separate passes. Attachments of any other
            // type are left out of the part.
            foreach (FAttachedObject m in a.Attachments.Where(m => m.Type == FAttachedObject.FAType.Support))
            {    
                PartFeature sup = new PartFeature();
                sup.Name = m.Name;   
                sup.ParentId = a.Id;   
                sup.Id = m.Id; 
                Supports.Add(sup);
            }
            foreach (FAttachedObject m in a.Attachments.Where(m => m.Type == FAttachedObject.FAType.Hole))
            {    
                PartFeature sup = new PartFeature();
                sup.Name = m.Name;   
                sup.ParentId = a.Id;   
                sup.Id = m.Id; 
                Holes.Add(sup);
            }
            foreach (FAttachedObject m in a.Attachments.Where(m => m.Type == FAttachedObject.FAType.Infill))
            {    
                PartFeature sup = new PartFeature();
                sup.Name = m.Name;   
                sup.ParentId = a.Id;   
                sup.Id = m.Id; 
                
                Infills.Add(sup);
            }
        }
    }

    /// <summary>
    /// Describe the FAttachedObject with primitive datatypes.
    /// </summary>
    public sealed class PartFeature
    {
        /// <summary>
        /// Copied from the attachment's own Id, so the feature can be matched back to that
        /// attachment.
        /// </summary>
        public Guid   Id        { get; set; }
        public Guid   ParentId { get; set; }
        public string Name      { get; set; }
    }

    /// <summary>
    /// Describe the FGeometry with primitive datatypes.
    /// </summary>
    public sealed class PartMesh
    {
        public Guid   Id        { get; set; }
        public Guid   ParentId { get; set; }
        public string Name      { get; set; }
    }
}
