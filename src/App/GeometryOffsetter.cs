/*
 * Builds a new mesh that gives each face of an input geometry a thickness. For every face it
 * places three points on one side and three on the other, using the face normal scaled by the
 * thickness, and appends these points plus a fixed sequence of repeats to one shared vertex list.
 * After the last face, that list sizes the face array and supplies the vertex data of a mesh
 * created from the input geometry, which is then rebuilt and returned. Any exception is passed to
 * ErrorReporter with the full working state and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using valvivo.fgeometry;

namespace App {
	public sealed class GeometryOffsetter {
		public GeometryOffsetter() {
		}

		public static valvivo.fgeometry.FGeometry OffsetGeometry(
		valvivo.fgeometry.FGeometry geometry,
		float thickness
		) {
			// Every working value is declared before the try block with a default so the catch
			// block can pass whatever has been reached to ErrorReporter; values not yet assigned
			// are reported as their defaults, such as null for the arrays.
			List<OpenTK.Vector3> vertexList = default;
			valvivo.fgeometry.FMesh mesh = default;
			int faceIndex = default;
			OpenTK.Vector3[] faceVertices = default;
			OpenTK.Vector3 normal = default;
			OpenTK.Vector3[] outer = default, inner = default;
			OpenTK.Vector3 faceNormal = default;
			
			try {
				vertexList = SharedHolder41.Invoke();
				faceIndex = ConstantTable.GetInt(114544);
				// The face count is read again at every check, so the loop bound follows the
				// geometry on each pass; faceIndex advances by a table constant at the end of each
				// pass.
				while ((faceIndex < FaceArrayMeasure.GetFaceArrayLength(StaticHolder002.Invoke(geometry)))){
					faceVertices = geometry.GetFaceVertices(faceIndex);
					faceNormal = geometry.GetFaceNormal(faceIndex);
					// Both offsets use the result of Sentinel066 on the face normal, not the raw
					// value from GetFaceNormal; faceNormal is passed by ref, so the call may
					// change it before it is reported on failure.
					normal = Sentinel066.Invoke(ref faceNormal);
					OpenTK.Vector3[] outerPoints = Vector3ArrayAllocator.Allocate(ConstantTable.GetInt(114548));
					// Each outer point combines one face vertex with a vector built from a table
					// factor times thickness and the normal.
					outerPoints[ConstantTable.GetInt(114552)] = (SharedHolder1272.Invoke(faceVertices[ConstantTable.GetInt(114556)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114560) * thickness, normal)));
					outerPoints[ConstantTable.GetInt(114564)] = (SharedHolder1272.Invoke(faceVertices[ConstantTable.GetInt(114568)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114572) * thickness, normal)));
					outerPoints[ConstantTable.GetInt(114576)] = (SharedHolder1272.Invoke(faceVertices[ConstantTable.GetInt(114580)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114584) * thickness, normal)));
					outer = outerPoints;

					// The three outer points go in first, then the three inner ones, then eighteen
					// further copies drawn from both arrays; this order is the layout later split
					// into faces, so reordering these calls changes the mesh.
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114588)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114592)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114596)])));
					// The inner points use the same face vertices and the same kind of scaled
					// normal, but are combined through StaticHolder123 instead of
					// SharedHolder1272.
					OpenTK.Vector3[] innerPoints = Vector3ArrayAllocator.Allocate(ConstantTable.GetInt(114600));
					innerPoints[ConstantTable.GetInt(114604)] = (StaticHolder123.Invoke(faceVertices[ConstantTable.GetInt(114608)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114612) * thickness, normal)));
					innerPoints[ConstantTable.GetInt(114616)] = (StaticHolder123.Invoke(faceVertices[ConstantTable.GetInt(114620)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114624) * thickness, normal)));
					innerPoints[ConstantTable.GetInt(114628)] = (StaticHolder123.Invoke(faceVertices[ConstantTable.GetInt(114632)], Vector3Scaler.Invoke(ConstantTable.GetFloat(114636) * thickness, normal)));
					inner = innerPoints;

					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114640)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114644)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114648)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114652)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114656)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114660)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114664)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114668)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114672)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114676)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114680)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114684)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114688)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114692)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114696)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114700)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114704)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114708)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(inner[ConstantTable.GetInt(114712)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114716)])));
					InstanceHolder1287.Invoke(vertexList, (new OpenTK.Vector3(outer[ConstantTable.GetInt(114720)])));
					faceIndex += ConstantTable.GetInt(114724);
				}
				// The mesh is created only after the loop, from two values taken from the input
				// geometry, so if the loop body never runs it still receives an empty face array.
				mesh = StaticHolder0673.Invoke(StaticHolder0403.Invoke(geometry), InstanceHolder1311.Invoke(geometry));
				// The face array length is the vertex count divided by a table constant with
				// integer division, so leftover vertices get no face slot.
				MeshIndexWriter.Invoke(mesh, FFaceArrayAllocator.Allocate(InstanceHolder1209.Invoke(vertexList) / ConstantTable.GetInt(114728)));
				// The converted vertex list is stored with three table settings before SetVertices
				// and Rebuild, which run in that order on the same mesh.
				mesh.SetVertexData(StaticHolder1154.Invoke(vertexList), ConstantTable.GetInt(114732), ConstantTable.GetInt(114736), ConstantTable.GetInt(114740) != 0);
				mesh.SetVertices(InstanceHolder0403.Vertices);
				mesh.Rebuild(ConstantTable.GetInt(114744), ConstantTable.GetInt(114748), ConstantTable.GetInt(114752) != 0);
				return mesh;
			} catch (System.Exception exc) {
				ErrorReporter.Report(exc, geometry, thickness, vertexList, mesh, faceIndex, faceVertices, normal, outer, inner, faceNormal);
				// The bare throw rethrows the same exception with its original stack trace once
				// the report is made.
				throw;
			}
		}
	}
}
