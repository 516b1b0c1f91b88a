/*
 * Handles window messages for the main form by passing every message to ProcessMessage before
 * default handling. ProcessMessage reads event data from the message and acts on three event
 * types. One event type turns values indexed out of the event into rotation, pan and zoom changes
 * of the shared view state in BoundsCalculator. Another reassigns the isInitialized flag, and
 * button events switch to one of four preset views. When ViewMode is 0, ViewMatrix is edited about
 * a pivot and then UpVector and Target are derived from it; in other modes, Target and the value
 * handed to ResinLevel shift together and Zoom accumulates. The form also runs shutdown on close
 * and captures an offscreen image, and each entry point reports its state to ErrorReporter and
 * rethrows unchanged.
 */
namespace App {
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using OpenTK;
    using OpenTK.Graphics.OpenGL;
    using OpenTK.Graphics;
    using valvivo;
    using valvivo.fcode;

    public sealed partial class MainForm: Form {

        /// <summary>
        /// Under .NET code access security, this demand requires every caller on the stack to hold
        /// full trust before the override body runs.
        /// </summary>
        [
        PermissionSetAttribute(SecurityAction.Demand, Name="FullTrust")
        ]
        protected override void WndProc(ref Message msg) {
            try {
                // ProcessMessage gets the Message by value, so changes it makes to its own copy
                // never reach base.WndProc.
                this.ProcessMessage(msg);
                base.WndProc(ref msg);
            }
            catch (System.Exception ex) {
                // The failing message is reported along with the form, then the bare throw
                // rethrows with the original stack trace intact.
                ErrorReporter.ReportSetError(ex, this, msg);
                throw;
            }
        }
        /// <summary>
        /// Every local is declared outside the try with a zero or default value so the catch block
        /// can record how far the calculation got; locals the path never reached are reported at
        /// their defaults.
        /// </summary>
        public void ProcessMessage(Message a) {
            valvivo.fcode.ui.SiApp.SiGetEventData eventData = default(valvivo.fcode.ui.SiApp.SiGetEventData);
            valvivo.fcode.ui.SiApp.SiSpwEvent spwEvent = default(valvivo.fcode.ui.SiApp.SiSpwEvent);
            valvivo.fcode.ui.SiApp.SpwRetVal result = default(valvivo.fcode.ui.SiApp.SpwRetVal);
            valvivo.fcode.ui.SiApp.SiEventType eventType = default(valvivo.fcode.ui.SiApp.SiEventType);
            float sensitivity = 0f;
            bool singleAxisRotation = false;
            bool invert = false;
            bool useTarget = false;
            OpenTK.Vector3 pivot = default(OpenTK.Vector3);
            float direction = 0f;
            double fieldOfView = 0d;
            float panScale = 0f;
            float panX = 0f;
            float panY = 0f;
            float panZ = 0f;
            OpenTK.Vector3 translation = default(OpenTK.Vector3);
            float rotationScale = 0f;
            float rotX = 0f;
            float rotY = 0f;
            float rotZ = 0f;
            OpenTK.Vector3 rotation = default(OpenTK.Vector3);
            OpenTK.Vector3 offset = default(OpenTK.Vector3);
            OpenTK.Matrix4 toPivot = default(OpenTK.Matrix4);
            OpenTK.Matrix4 rotationMatrix = default(OpenTK.Matrix4);
            OpenTK.Matrix4 fromPivot = default(OpenTK.Matrix4);
            OpenTK.Quaternion rotationQuat = default(OpenTK.Quaternion);
            OpenTK.Matrix4 quatMatrix = default(OpenTK.Matrix4);
            OpenTK.Vector3 localPivot = default(OpenTK.Vector3);
            OpenTK.Matrix4 toLocalPivot = default(OpenTK.Matrix4);
            OpenTK.Matrix4 fromLocalPivot = default(OpenTK.Matrix4);
            OpenTK.Matrix4 translationMatrix = default(OpenTK.Matrix4);
            OpenTK.Matrix4 inverted = default(OpenTK.Matrix4);
            OpenTK.Vector3 orthoOrigin = default(OpenTK.Vector3);
            float orthoScale = 0f;
            float orthoX = 0f;
            float orthoY = 0f;
            float orthoZoom = 0f;
            try {
                // A message the validator rejects returns at once, before any event data is built.
                if (!SessionValidator.Invoke(MessageReader.Invoke(ref a))) {
                    return;
                }
                eventData = EventDataFactory.Invoke();
                EventDispatcher.Invoke(eventData, MessageReader.Invoke(ref a), Sentinel058.Invoke(ref a), HullLookup.Invoke(ref a));
                spwEvent = Holder139.Invoke();
                // The event is examined only when the returned status equals the table value; any
                // other status passes through the whole method with no effect.
                result = InstanceHolder1122.Invoke(SpwCommandCodes.DeviceHandle, ConstantTable.GetInt(12048), eventData, spwEvent);
                if ((int)result == ConstantTable.GetInt(12052)) {
                    eventType = EventTypeResolver.Get(spwEvent);
                    // This event type drives the view changes below; both mode branches end in
                    // UpdateView and the glControl call, and the return skips the later event
                    // checks.
                    if (eventType.Equals((valvivo.fcode.ui.SiApp.SiEventType)ConstantTable.GetInt(12056))) {
                        // sensitivity multiplies panScale, rotationScale and orthoScale, so a
                        // sensitivity of zero yields zero pan and rotation components whatever the
                        // event values are.
                        sensitivity = InstanceHolder0642.Get(SharedHolder47.Invoke()) * ConstantTable.GetFloat(12060);
                        singleAxisRotation = ServiceHolder12.Get(SharedHolder47.Invoke());
                        invert = PointBank.Get(SharedHolder47.Invoke());
                        // useTarget comes from a table value rather than from the settings read
                        // above, so the pivot choice is the same for every event.
                        useTarget = (ConstantTable.GetInt(12064) != 0);
                        if ((int)BoundsCalculator.ViewMode == 0) {
                            if (!this.isInitialized) {
                                // The flag is assigned from a table value before measuring; when
                                // that value is nonzero, later events reuse referenceLength until
                                // the reset event handled further down assigns the flag again.
                                this.isInitialized = (ConstantTable.GetInt(12068) != 0);
                                offset = StaticHolder123.Invoke(BoundsCalculator.Target, InstanceHolder572.Invoke());
                                this.referenceLength = Sentinel033.Invoke(ref offset);
                            }
                            pivot = Vector3.Zero;
                            if (useTarget) {
                                pivot = BoundsCalculator.Target;
                            }
                            // direction multiplies all three pan components and the X and Y
                            // rotations but never rotZ, which uses its own table factor, so the
                            // invert choice affects those five values only.
                            direction = invert ? ConstantTable.GetInt(12076) : ConstantTable.GetInt(12072);
                            fieldOfView = ConstantTable.GetDouble(12080);
                            float panFactor = ConstantTable.GetFloat(12088);
                            offset = StaticHolder123.Invoke(pivot, InstanceHolder572.Invoke());
                            // Pan scales with Sentinel033 of the pivot offset over a table
                            // divisor; with, say, panFactor 1, a Sentinel033 result of 10, a
                            // divisor of 5 and sensitivity 2, panScale is 4, and a raw value of 3
                            // at the X index gives panX = -3 × 4 × direction = -12 × direction.
                            panScale = panFactor * (Sentinel033.Invoke(ref offset) / ConstantTable.GetFloat(12092)) * sensitivity;
                            // X and Y are negated and Z is not, and each index into the MailSender
                            // array comes from the table.
                            panX = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12096)] * panScale * direction;
                            panY = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12100)] * panScale * direction;
                            panZ = MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12104)] * panScale * direction;
                            SingletonHolder020.Invoke(ref translation, panX, panY, panZ);
                            rotationScale = ConstantTable.GetFloat(12108) * sensitivity;
                            // The X and Y rotations are also scaled by MathConverter applied to
                            // fieldOfView over a table divisor; since fieldOfView is itself a
                            // table value, that factor is the same for every event.
                            rotX = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12112)] * rotationScale * (float)MathConverter.Invoke(fieldOfView / ConstantTable.GetDouble(12116)) * direction;
                            rotY = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12124)] * rotationScale * (float)MathConverter.Invoke(fieldOfView / ConstantTable.GetDouble(12128)) * direction;
                            rotZ = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12136)] * rotationScale * ConstantTable.GetFloat(12140);
                            SingletonHolder020.Invoke(ref rotation, rotX, rotY, rotZ);
                            // With singleAxisRotation only rotY is used and rotX and rotZ are
                            // dropped; the turn is built about pivot from fromPivot,
                            // rotationMatrix and toPivot, and the existing ViewMatrix is the last
                            // operand.
                            if (singleAxisRotation) {
                                // A rotY equal to the table value skips the matrix work and leaves
                                // ViewMatrix unrotated.
                                if (rotY != ConstantTable.GetFloat(12144)) {
                                    toPivot = UnitConverter2.Invoke(pivot);
                                    rotationMatrix = ScaleMatrixFactory.Invoke(rotY);
                                    fromPivot = UnitConverter2.Invoke(Nettle.Invoke(pivot));
                                    BoundsCalculator.ViewMatrix = UmberProvider.Invoke(UmberProvider.Invoke(UmberProvider.Invoke(fromPivot, rotationMatrix), toPivot), BoundsCalculator.ViewMatrix);
                                }
                            }
                            else {
                                // Otherwise all three rotation components act together, but only
                                // when Sentinel033 of rotation exceeds a table threshold, so
                                // inputs at or below it leave ViewMatrix unrotated.
                                if (Sentinel033.Invoke(ref rotation) > ConstantTable.GetFloat(12148)) {
                                    rotationQuat = InstanceHolder0994.Invoke(rotation, Sentinel033.Invoke(ref rotation));
                                    quatMatrix = SingletonHolder1272.Invoke(rotationQuat);
                                    // Here pivot is first passed through StaticHolder0733 with
                                    // ViewMatrix, and ViewMatrix is the first operand rather than
                                    // the last, so the two rotation branches compose in opposite
                                    // orders.
                                    localPivot = StaticHolder0733.Invoke(pivot, BoundsCalculator.ViewMatrix);
                                    toLocalPivot = UnitConverter2.Invoke(localPivot);
                                    fromLocalPivot = UnitConverter2.Invoke(Nettle.Invoke(localPivot));
                                    BoundsCalculator.ViewMatrix = UmberProvider.Invoke(UmberProvider.Invoke(UmberProvider.Invoke(BoundsCalculator.ViewMatrix, fromLocalPivot), quatMatrix), toLocalPivot);
                                }
                            }
                            // Translation runs after either rotation branch, so it combines
                            // through Iberis with the already rotated ViewMatrix; it is skipped
                            // when Sentinel033 of translation does not exceed a table threshold.
                            if (Sentinel033.Invoke(ref translation) > ConstantTable.GetFloat(12152)) {
                                translationMatrix = UnitConverter2.Invoke(translation);
                                BoundsCalculator.ViewMatrix = Iberis.Invoke(BoundsCalculator.ViewMatrix, translationMatrix);
                            }
                            // The matrix held in inverted is recomputed from ViewMatrix before
                            // each of three reads: Row3 goes to ResinLevel, Row1 becomes UpVector
                            // and Row2 feeds Target.
                            inverted = SingletonHolder0622.Invoke(ref BoundsCalculator.ViewMatrix);
                            ResinLevel.Invoke(InstanceHolder1154.Invoke(ref inverted.Row3));
                            inverted = SingletonHolder0622.Invoke(ref BoundsCalculator.ViewMatrix);
                            BoundsCalculator.UpVector = InstanceHolder1154.Invoke(ref inverted.Row1);
                            OpenTK.Vector3 eye = InstanceHolder572.Invoke();
                            inverted = SingletonHolder0622.Invoke(ref BoundsCalculator.ViewMatrix);
                            // Target is rebuilt from eye, Row2 and referenceLength, so the length
                            // captured at initialization, not a fresh measurement, decides how
                            // Target is placed from eye.
                            BoundsCalculator.Target = StaticHolder123.Invoke(eye, SingletonHolder025.Invoke(InstanceHolder1154.Invoke(ref inverted.Row2), this.referenceLength));
                        }
                        else {
                            // For every ViewMode other than 0 the origin is fixed at zero
                            // regardless of useTarget, and the shift uses its own table factor and
                            // divisor.
                            orthoOrigin = Vector3.Zero;
                            float orthoFactor = ConstantTable.GetFloat(12156);
                            offset = StaticHolder123.Invoke(orthoOrigin, InstanceHolder572.Invoke());
                            orthoScale = orthoFactor * (Sentinel033.Invoke(ref offset) / ConstantTable.GetFloat(12160)) * sensitivity;
                            orthoX = MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12164)] * orthoScale;
                            orthoY = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12168)] * orthoScale;
                            // orthoZoom uses its own table factor and ignores sensitivity, and it
                            // is added to Zoom on every such event, even when ViewMode matches
                            // none of the three shift cases below.
                            orthoZoom = -MailSender.Get(Holder121.Get(spwEvent))[ConstantTable.GetInt(12172)] * ConstantTable.GetFloat(12176);
                            BoundsCalculator.Zoom += orthoZoom;
                            // Each mode puts the two shift values into different vector slots and
                            // fills the third slot from the table; the same offset goes to
                            // InstanceHolder572's result, which is then handed to ResinLevel, and
                            // to Target, so both move together.
                            if (((int)BoundsCalculator.ViewMode == ConstantTable.GetInt(12180)) || ((int)BoundsCalculator.ViewMode == ConstantTable.GetInt(12184))) {
                                ResinLevel.Invoke(SharedHolder1272.Invoke(InstanceHolder572.Invoke(), new OpenTK.Vector3(-orthoX, orthoY, ConstantTable.GetFloat(12188))));
                                BoundsCalculator.Target = SharedHolder1272.Invoke(BoundsCalculator.Target, new OpenTK.Vector3(-orthoX, orthoY, ConstantTable.GetFloat(12192)));
                            }
                            else if ((int)BoundsCalculator.ViewMode == ConstantTable.GetInt(12196)) {
                                ResinLevel.Invoke(SharedHolder1272.Invoke(InstanceHolder572.Invoke(), new OpenTK.Vector3(ConstantTable.GetFloat(12200), -orthoX, orthoY)));
                                BoundsCalculator.Target = SharedHolder1272.Invoke(BoundsCalculator.Target, new OpenTK.Vector3(ConstantTable.GetFloat(12204), -orthoX, orthoY));
                            }
                            else if ((int)BoundsCalculator.ViewMode == ConstantTable.GetInt(12208)) {
                                ResinLevel.Invoke(SharedHolder1272.Invoke(InstanceHolder572.Invoke(), new OpenTK.Vector3(-orthoX, ConstantTable.GetFloat(12212), orthoY)));
                                BoundsCalculator.Target = SharedHolder1272.Invoke(BoundsCalculator.Target, new OpenTK.Vector3(-orthoX, ConstantTable.GetFloat(12216), orthoY));
                            }
                        }
                        // Runs after either mode branch, and the return keeps this event from
                        // reaching the other type checks.
                        this.UpdateView();
                        InstanceHolder0788.Get(this.glControl);
                        return;
                    }
                    // eventType is re-read before each check, and a type that matches none of the
                    // three leaves the view untouched.
                    eventType = EventTypeResolver.Get(spwEvent);
                    if (eventType.Equals((valvivo.fcode.ui.SiApp.SiEventType)ConstantTable.GetInt(12220))) {
                        // The table value assigned here decides whether the next view event
                        // measures referenceLength again.
                        this.isInitialized = (ConstantTable.GetInt(12224) != 0);
                        return;
                    }
                    eventType = EventTypeResolver.Get(spwEvent);
                    if (eventType.Equals((valvivo.fcode.ui.SiApp.SiEventType)ConstantTable.GetInt(12228))) {
                        // Only a pressed value above the table threshold acts; each of four table
                        // function numbers calls one preset view and returns, and any other number
                        // does nothing.
                        if (Holder88.Get(spwEvent).pressed > ConstantTable.GetInt(12232)) {
                            if ((int)Holder88.Get(spwEvent).functionNumber == ConstantTable.GetInt(12236)) {
                                this.SetBackView();
                                return;
                            }
                            else if ((int)Holder88.Get(spwEvent).functionNumber == ConstantTable.GetInt(12240)) {
                                this.SetPerspectiveView();
                                return;
                            }
                            else if ((int)Holder88.Get(spwEvent).functionNumber == ConstantTable.GetInt(12244)) {
                                this.SetSideView();
                                return;
                            }
                            else if ((int)Holder88.Get(spwEvent).functionNumber == ConstantTable.GetInt(12248)) {
                                this.SetRightView();
                                return;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex) {
                // The array size and every slot index come from the table; the slots hold the
                // form, the message and each local as it stood when the exception was raised, and
                // the bare throw then rethrows.
                Object[] values = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(12256));
                values[ConstantTable.GetInt(12260)] = this;
                values[ConstantTable.GetInt(12264)] = a;
                values[ConstantTable.GetInt(12268)] = eventData;
                values[ConstantTable.GetInt(12272)] = spwEvent;
                values[ConstantTable.GetInt(12276)] = result;
                values[ConstantTable.GetInt(12280)] = eventType;
                values[ConstantTable.GetInt(12284)] = sensitivity;
                values[ConstantTable.GetInt(12288)] = singleAxisRotation;
                values[ConstantTable.GetInt(12292)] = invert;
                values[ConstantTable.GetInt(12296)] = useTarget;
                values[ConstantTable.GetInt(12300)] = pivot;
                values[ConstantTable.GetInt(12304)] = direction;
                values[ConstantTable.GetInt(12308)] = fieldOfView;
                values[ConstantTable.GetInt(12312)] = panScale;
                values[ConstantTable.GetInt(12316)] = panX;
                values[ConstantTable.GetInt(12320)] = panY;
                values[ConstantTable.GetInt(12324)] = panZ;
                values[ConstantTable.GetInt(12328)] = translation;
                values[ConstantTable.GetInt(12332)] = rotationScale;
                values[ConstantTable.GetInt(12336)] = rotX;
                values[ConstantTable.GetInt(12340)] = rotY;
                values[ConstantTable.GetInt(12344)] = rotZ;
                values[ConstantTable.GetInt(12348)] = rotation;
                values[ConstantTable.GetInt(12352)] = offset;
                values[ConstantTable.GetInt(12356)] = toPivot;
                values[ConstantTable.GetInt(12360)] = rotationMatrix;
                values[ConstantTable.GetInt(12364)] = fromPivot;
                values[ConstantTable.GetInt(12368)] = rotationQuat;
                values[ConstantTable.GetInt(12372)] = quatMatrix;
                values[ConstantTable.GetInt(12376)] = localPivot;
                values[ConstantTable.GetInt(12380)] = toLocalPivot;
                values[ConstantTable.GetInt(12384)] = fromLocalPivot;
                values[ConstantTable.GetInt(12388)] = translationMatrix;
                values[ConstantTable.GetInt(12392)] = inverted;
                values[ConstantTable.GetInt(12396)] = orthoOrigin;
                values[ConstantTable.GetInt(12400)] = orthoScale;
                values[ConstantTable.GetInt(12404)] = orthoX;
                values[ConstantTable.GetInt(12408)] = orthoY;
                values[ConstantTable.GetInt(12412)] = orthoZoom;
                ErrorReporter.ReportLocals(ex, values);
                throw;
            }
        }
        /// <summary>
        /// Shutdown runs once the form has closed; a failure is reported with sender and event args
        /// and then rethrown.
        /// </summary>
        void HandleFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            try {
                ApplicationShutdown.Invoke();
            }
            catch (System.Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Renders one frame at width × height into a Bitmap that the caller owns and must dispose,
        /// then returns the control to its normal viewport.
        /// </summary>
        public System.Drawing.Bitmap CaptureImage(int width, int height, bool alternateBackground) {
            Color background = default(Color);
            byte[] pixels = null;
            Bitmap bitmap = null;
            try {
                // SetViewport gets the requested size, with its remaining arguments from the
                // table; the render and pixel read below both depend on this size.
                InstanceHolder0395.Invoke().SetViewport(width, height, ConstantTable.GetFloat(12416), width, ConstantTable.GetFloat(12420), height, (ConstantTable.GetInt(12424) != 0));
                background = YarrowHolder.Invoke();
                if (alternateBackground) {
                    // The AlternateColorProvider color replaces the YarrowHolder color for this
                    // capture only, since background is a local.
                    background = AlternateColorProvider.Invoke();
                }
                this.RenderScene(background);
                // ReadPixels must follow RenderScene in the same call so that it reads the frame
                // just drawn at the requested size.
                pixels = this.ReadPixels(width, height, (ConstantTable.GetInt(12428) != 0));
                bitmap = this.CreateBitmap(pixels, width, height);
                // RestoreViewport and RefreshView run only on the success path; if an earlier step
                // throws, control goes straight to the catch, which reports the partial state,
                // with pixels or bitmap still null if not yet produced, and rethrows.
                this.RestoreViewport();
                this.RefreshView();
                return bitmap;
            }
            catch (System.Exception ex) {
                ErrorReporter.ReportCaptureError(ex, this, width, height, alternateBackground, background, pixels, bitmap);
                throw;
            }
        }
    }
}
