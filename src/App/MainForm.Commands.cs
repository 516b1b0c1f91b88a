/*
 * Command handlers on the main form that change the loaded meshes, open dialogs, change the height
 * of selected models and add recursive thick-triangle geometry to a mesh. The mesh-changing
 * handlers share CameraState: they set CameraState.IsBusy from a table value around each edit,
 * then call CameraState.Update. SliceModel also records its edits in CameraState.History. Every
 * handler wraps its body so that an exception is passed, with the form and its arguments and
 * locals, to ErrorReporter and then rethrown with `throw;`, which keeps the original stack trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.objects;

namespace App{
    public sealed partial class MainForm:System.Windows.Forms.Form{
        /// <summary>
        /// Places a mesh in two staged edits. The first arranges it at position using a scale built
        /// from three table values and the mesh's own size. The second sets its height. After each
        /// stage CameraState is refreshed. When the StaticHolder0532 check on the mesh is non-zero,
        /// only the control state and view mode are set and no edit is made.
        /// </summary>
        public void RenderStl(StlMesh mesh,OpenTK.Vector3 position){
// Declared before the try so the catch can report the values reached before a failure.
OpenTK.Vector3 scale = default(OpenTK.Vector3),size = default(OpenTK.Vector3);
try{
if(StaticHolder0532.Invoke(mesh) != 0){
EnableControls(ConstantTable.GetInt(7768) != 0);
SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(7772));
return;
}
CameraState.IsBusy = ConstantTable.GetInt(7776) != 0;
SetProgressVisible(ConstantTable.GetInt(7780) != 0);
mesh.BeginStage((uint)ConstantTable.GetInt(7784));
SingletonHolder020.Call(ref scale, ConstantTable.GetFloat(7788), ConstantTable.GetFloat(7792), ConstantTable.GetFloat(7796));
size=  mesh.GetSize();
mesh.Arrange(position,  scale,  size);
mesh.EndStage((uint)ConstantTable.GetInt(7800));
CameraState.IsBusy = ConstantTable.GetInt(7804) != 0;
// Update runs after each EndStage so the view reflects the stage that just closed, before the next
// stage opens.
CameraState.Update();
CameraState.IsBusy = ConstantTable.GetInt(7808) != 0;
SetProgressVisible(ConstantTable.GetInt(7812) != 0);
mesh.BeginStage((uint)ConstantTable.GetInt(7816));
mesh.SetHeight(ConstantTable.GetFloat(7820));
mesh.EndStage((uint)ConstantTable.GetInt(7824));
CameraState.IsBusy = ConstantTable.GetInt(7828) != 0;
CameraState.Update();
EnableControls(ConstantTable.GetInt(7832) != 0);
SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(7836));
}catch(Exception ex){
ErrorReporter.ReportErrorWithState(ex , this , mesh , position , scale , size);
throw;}
}
/// <summary>
/// Opens the settings dialog only when ModelQuery reports at least one match. The dialog result is
/// not used.
/// </summary>
public void ShowSettingsDialog(){
SettingsDialog dialog = null;
try{
if(!ModelQuery.HasAny(ConstantTable.GetInt(7840) != 0)){
return;
}
dialog=  new SettingsDialog();
DialogResult result=  SharedHolder003.Invoke(dialog);
}catch(Exception ex){
ErrorReporter.ReportSetError(ex , this , dialog);
throw;}
}
public void ShowAboutDialog(){
AboutDialog dialog = null;
try{
// The view and controls are changed and redrawn before the modal dialog opens.
SetBackView();
EnableControls(ConstantTable.GetInt(7844) != 0);
RedrawView();
dialog=  new AboutDialog();
DialogResult result=  SharedHolder003.Invoke(dialog);
}catch(Exception ex){
ErrorReporter.ReportSetError(ex , this , dialog);
throw;}
}
/// <summary>
/// Moves each selected, non-support model so that its MapleCatalog value equals the height chosen
/// in the dialog. Each move is recorded in an undo contour.
/// </summary>
public void SliceModel(){
List<StlMesh> candidates = null;
LayerHeightDialog dialog = null;
float height = 0f;
List<ILifecycleHandler> changes = null;
Contour contour = null;
IEnumerator<StlMesh> enumerator = null;
StlMesh model = null;
float delta = 0f;
try{
candidates=  CameraState.Models .Where((StlMesh s)=>s.IsSupport  == false).ToList();
// With no non-support models, a message box is shown and nothing changes.
if(CountHolder.Invoke(candidates) == 0){
DialogResult warning=  SingletonHolder127.Call(InstanceHolder79.Call(),  TextHolder.Call(),  (MessageBoxButtons)ConstantTable.GetInt(7848),  (MessageBoxIcon)ConstantTable.GetInt(7852));
return;
}
dialog=  new LayerHeightDialog();
// Only a dialog result equal to the table value goes on. Any other result leaves the models
// unchanged.
if((int)SharedHolder003.Invoke(dialog) == ConstantTable.GetInt(7856)){
height=  dialog.GetHeight();
changes=  QueueHolder.Call();
CameraState.IsBusy = ConstantTable.GetInt(7860) != 0;
enumerator=  StaticHolder1193.Invoke(CameraState.Models .Where((StlMesh s)=>s.IsSupport ==  false).Where((StlMesh s)=>s.IsSelected ==  true));
try{
while(InstanceHolder0089.Invoke(enumerator)){
model=  Fathom.Invoke(enumerator);
// Models already at the chosen height are skipped, so they add no entry to the history.
if(MapleCatalog.Invoke(model) != height){
delta=  height  -  MapleCatalog.Invoke(model);
// The old value is read before Move, so the ContourPoint keeps the before and after heights.
// Example: a value of 2.0 and a chosen height of 5.0 give a delta of 3.0, which is applied on the
// third axis.
InstanceHolder0376.Invoke(changes , new  ContourPoint(model , MapleCatalog.Invoke(model) , height));
model .Move(ConstantTable.GetFloat(7864) , ConstantTable.GetFloat(7868) , delta);
}
}
}finally { if (enumerator  != null)StaticHolder082.Invoke(enumerator);}
CameraState.IsBusy = ConstantTable.GetInt(7872) != 0;
// The contour is only built and started in History after every model has moved and the busy flag
// has been reset.
contour=  CameraState.CreateContour();
contour.SetItems(changes);
CameraState.History.Begin(contour,ConstantTable.GetInt(7876) != 0);
OpenTK.Vector3  target= CameraState.Camera.GetTarget();
InstanceHolder0788.Invoke(glControl);}
}catch(Exception ex){
ErrorReporter.ReportErrorWithLocals(ex , this , candidates , dialog , height , changes , contour , enumerator , model , delta);
throw;}
}
/// <summary>
/// Adds four thick triangles inside the quad at (x, y) with the given width and depth. Each
/// triangle has one vertex at top minus height and two at top. When the reduced width or depth
/// still exceeds minSize, the method recurses into four sub-quads with reduced thickness and
/// height.
/// </summary>
public void SubdivideQuad(StlMesh mesh,float x,float y,float width,float depth,float thickness,float top,float height,float minSize,float minThickness){
float offset = 0f;
valvivo.fgeometry.FThickTriangle first = default(valvivo.fgeometry.FThickTriangle),second = default(valvivo.fgeometry.FThickTriangle),third = default(valvivo.fgeometry.FThickTriangle),fourth = default(valvivo.fgeometry.FThickTriangle);
float halfWidth = 0f,halfDepth = 0f;
try{
offset= width /  ConstantTable.GetFloat(7880);
// thickness is combined with minThickness here, before any triangle uses it, so each level of
// recursion applies the same bound.
thickness= OliveCatalog.Call(minThickness , thickness);
first= TriangleFactory.Call( SingletonHolder0154.Invoke(SharedHolder47.Call()) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7884) , y , top - height) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7888) , y + depth / ConstantTable.GetFloat(7892) + offset , top) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7896) , y , top) , thickness , ConstantTable.GetInt(7900) != 0 , ConstantTable.GetInt(7904) != 0 );
FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh) , first);
second= TriangleFactory.Call( SingletonHolder0154.Invoke(SharedHolder47.Call()) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7908) , y + depth , top - height) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7912) , y + depth / ConstantTable.GetFloat(7916) - offset , top) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7920) , y + depth , top) , thickness , ConstantTable.GetInt(7924) != 0 , ConstantTable.GetInt(7928) != 0 );
FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh) , second);
third= TriangleFactory.Call( SingletonHolder0154.Invoke(SharedHolder47.Call()) , new OpenTK.Vector3(x , y + depth / ConstantTable.GetFloat(7932) , top - height) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7936) + offset , y + depth / ConstantTable.GetFloat(7940) , top) , new OpenTK.Vector3(x , y + depth / ConstantTable.GetFloat(7944) , top) , thickness , ConstantTable.GetInt(7948) != 0 , ConstantTable.GetInt(7952) != 0 );
FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh) , third);
fourth= TriangleFactory.Call( SingletonHolder0154.Invoke(SharedHolder47.Call()) , new OpenTK.Vector3(x + width , y + depth / ConstantTable.GetFloat(7956) , top - height) , new OpenTK.Vector3(x + width / ConstantTable.GetFloat(7960) - offset , y + depth / ConstantTable.GetFloat(7964) , top) , new OpenTK.Vector3(x + width , y + depth / ConstantTable.GetFloat(7968) , top) , thickness , ConstantTable.GetInt(7972) != 0 , ConstantTable.GetInt(7976) != 0 );
FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh) , fourth);
halfWidth=  width /  ConstantTable.GetFloat(7980);
halfDepth=  depth /  ConstantTable.GetFloat(7984);
// The test uses OR, so a long, thin quad keeps splitting in both directions until neither reduced
// side exceeds minSize. Termination depends on those divisions shrinking the quad.
if(halfDepth  >  minSize || halfWidth  >  minSize){
// The four calls cover the quadrants starting at (x, y), (x+halfWidth, y), (x+halfWidth,
// y+halfDepth) and (x, y+halfDepth).
SubdivideQuad(mesh , x , y , halfWidth , halfDepth , thickness / ConstantTable.GetFloat(7988) , top , height / ConstantTable.GetFloat(7992) , minSize , minThickness);
SubdivideQuad(mesh , x + halfWidth , y , halfWidth , halfDepth , thickness / ConstantTable.GetFloat(7996) , top , height / ConstantTable.GetFloat(8000) , minSize , minThickness);
SubdivideQuad(mesh , x + halfWidth , y + halfDepth , halfWidth , halfDepth , thickness / ConstantTable.GetFloat(8004) , top , height / ConstantTable.GetFloat(8008) , minSize , minThickness);
SubdivideQuad(mesh , x , y + halfDepth , halfWidth , halfDepth , thickness / ConstantTable.GetFloat(8012) , top , height / ConstantTable.GetFloat(8016) , minSize , minThickness);
}
}catch(Exception ex){
// Every parameter and local is copied into a table-indexed array for the report, including
// triangles not yet built, which still hold their defaults.
object[] values = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(8020));
values[ConstantTable.GetInt(8024)] = this;
values[ConstantTable.GetInt(8028)] = mesh;
values[ConstantTable.GetInt(8032)] = x;
values[ConstantTable.GetInt(8036)] = y;
values[ConstantTable.GetInt(8040)] = width;
values[ConstantTable.GetInt(8044)] = depth;
values[ConstantTable.GetInt(8048)] = thickness;
values[ConstantTable.GetInt(8052)] = top;
values[ConstantTable.GetInt(8056)] = height;
values[ConstantTable.GetInt(8060)] = minSize;
values[ConstantTable.GetInt(8064)] = minThickness;
values[ConstantTable.GetInt(8068)] = offset;
values[ConstantTable.GetInt(8072)] = first;
values[ConstantTable.GetInt(8076)] = second;
values[ConstantTable.GetInt(8080)] = third;
values[ConstantTable.GetInt(8084)] = fourth;
values[ConstantTable.GetInt(8088)] = halfWidth;
values[ConstantTable.GetInt(8092)] = halfDepth;
ErrorReporter.ReportErrorWithArray(ex , values);
throw;}
}
}
}
