/*
 * Packs the builder's file list into a zip archive and separately re-poses the primary models.
 * ExportArchive starts from the path returned by UserValidator. When a check passes, it removes
 * duplicate file paths, derives an archive path, deletes any old file there and adds each existing
 * file. It then returns the archive path in place of the project path. ApplyAttachmentTransforms
 * walks each primary mesh: it refreshes bounds and drainage holes, can rotate the mesh and shift
 * it and its attachments down together, and then can scale it.
 */
using System;
using System.IO;
using System.Linq;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>
    /// 3D model import/export functions.
    /// </summary>
    public sealed partial class ExportBuilder
    {
        /// <summary>
        /// Packs the project's files into an archive and returns the path of the archive.
        /// </summary>
        public String ExportArchive()
        {
            // projectPath is also the return value; it stays this path unless an archive is saved
            // below.
            String projectPath = UserValidator.Invoke(this);
            String archivePath = null;
            if (ExportGuard.Invoke(this) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165312))
            {
                // This reassigns the FilePaths field to a new list, so the deduplication outlasts
                // this call and no path is added twice.
                FilePaths = FilePaths.Distinct().ToList();
                // The archive path combines a shortened copy of the UserValidator path with two
                // strings; every occurrence of the second string is first removed from the third.
                archivePath = Binder.Invoke(
                    UserValidator.Invoke(this).Substring(ConstantTable.GetInt(165316), UserValidator.Invoke(this).Length - ConstantTable.GetInt(165320)),
                    ResourceKeys.GetString(2113),
                    InstanceHolder0266.Call(StaticHolder21.Invoke()).Replace(ResourceKeys.GetString(2113), ""));
                using (Ionic.Zip.ZipFile archive = new Ionic.Zip.ZipFile())
                {
                    // Any earlier archive at the target path is deleted before the new one is
                    // written.
                    if (System.IO.File.Exists(archivePath))
                    {
                        System.IO.File.Delete(archivePath);
                    }
                    foreach (String file in FilePaths)
                    {
                        DirectoryInfo projectDirectory = new DirectoryInfo(projectPath);
                        DirectoryInfo fileDirectory = new DirectoryInfo(new FileInfo(file).DirectoryName);
                        String directoryInArchive = "";
                        // Only the final folder names are compared, not full paths. With project
                        // C:\p, file C:\p\a.stl goes to the archive root and C:\p\tex\b.png goes
                        // under tex. Folders that share a name end up in one archive folder.
                        if (projectDirectory.Name != fileDirectory.Name)
                        {
                            directoryInArchive = fileDirectory.Name;
                        }
                        // Listed files that no longer exist are skipped without an error.
                        if (System.IO.File.Exists(file))
                        {
                            archive.AddFile(file, directoryInArchive);
                        }
                    }
                    archive.Save(archivePath);
                }
                projectPath = archivePath;
            }
            // This check is independent of the first, so the step below can run whether or not an
            // archive was written.
            if (ExportGuard.Invoke(this)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165324)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165328)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165332)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165336)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165340)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165344)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165348)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165352)
                || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(165356))
            {
                // Any exception from this follow-up step is swallowed, so the method still returns
                // its path.
                try
                {
                    if (Nutmeg.Call(StaticHolder21.Invoke()))
                    {
                        // This receives the UserValidator path, not the archive path.
                        SharedHolder090.Invoke(UserValidator.Invoke(this), ConstantTable.GetInt(165360) != 0);
                    }
                }
                catch (Exception)
                {
                }
            }
            return projectPath;
        }
        /// <summary>
        /// Refreshes the drain holes of the filtered models, applies the configured rotation and sets the models
        /// down again, then applies the configured scale.
        /// </summary>
        public static void ApplyAttachmentTransforms()
        {
            // Only models with IsPrimary set are processed.
            foreach (StlMesh STL in BoundsCalculator.Models.Where(q => q.IsPrimary))
            {
                STL.CalculateBounds();
                foreach (FAttachedObject attach in InstanceHolder0696.Call(STL))
                {
                    if (DrainageHoleAsCaster.Cast(attach) != null)
                    {
                        // Drainage holes are refreshed only when this flag reads false.
                        if (!InstanceHolder0977.Call(StaticHolder21.Invoke()))
                        {
                            DrainageHoleCaster.ToDrainageHole(attach).Update();
                        }
                    }
                }
                if (InstanceHolder0518.Call(SingletonHolder0212.Invoke()))
                {
                    // This call is paired with EndUpdate after the attachment translations,
                    // bracketing the whole rotation and shift.
                    STL.BeginUpdate((uint)ConstantTable.GetInt(165364));
                    float rotationX = ServiceHolder33.Call(SingletonHolder0212.Invoke());
                    float rotationY = YCoordinateReader.Call(SingletonHolder0212.Invoke());
                    float rotationZ = ZCoordinateReader.Call(SingletonHolder0212.Invoke());
                    // The height is read from bounds taken before STL.Rotate runs.
                    OpenTK.Vector3 bounds = RotationApplier.Call(STL.CalculateBounds(ConstantTable.GetInt(165368) != 0, ConstantTable.GetInt(165372) != 0, ConstantTable.GetInt(165376) != 0));
                    float height = bounds.Z;
                    OpenTK.Vector3 center = STL.GetCenter();
                    OpenTK.Matrix4 rotation = FTransform.RotationAround(rotationX, rotationY, rotationZ, center);
                    // That height is transformed by the rotation matrix built around the mesh
                    // centre, and only the resulting Z is used below.
                    OpenTK.Vector3 offset = StaticHolder0733.Invoke(new OpenTK.Vector3(ConstantTable.GetFloat(165380), ConstantTable.GetFloat(165384), height), rotation);
                    STL.Rotate(rotationX, rotationY, rotationZ);
                    foreach (FGeometry g in SingletonHolder0954.Call(STL))
                    {
                        // The mesh and every attachment are moved by the same -offset.Z, so
                        // attachments keep their place relative to the mesh.
                        g.Translate(new OpenTK.Vector3(ConstantTable.GetFloat(165388), ConstantTable.GetFloat(165392), -offset.Z));
                    }
                    foreach (FAttachedObject a in InstanceHolder0696.Call(STL))
                    {
                        foreach (FGeometry g2 in SingletonHolder0954.Call(a))
                        {
                            g2.Translate(new OpenTK.Vector3(ConstantTable.GetFloat(165396), ConstantTable.GetFloat(165400), -offset.Z));
                        }
                    }
                    STL.EndUpdate((uint)ConstantTable.GetInt(165404));
                }
                // Scaling runs after any rotation and only when the configured value exceeds the
                // constant threshold.
                if (PointCatalog.Call(SingletonHolder0212.Invoke()) > ConstantTable.GetFloat(165408))
                {
                    STL.Scale(PointCatalog.Call(SingletonHolder0212.Invoke()), ConstantTable.GetFloat(165412));
                }
            }
        }
    }
}
