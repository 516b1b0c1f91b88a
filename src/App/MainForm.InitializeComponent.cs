/*
 * Sets up the main form's tool strip and menu items by pairing each with a value from a holder
 * getter, then calls FinishInitialization.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq.Expressions;
using System.Resources;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using Clipboard = System.Windows.Forms.Clipboard;
using Color = System.Drawing.Color;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Rectangle = System.Drawing.Rectangle;
using WF = System.Windows.Forms;
using OpenTK.Graphics;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// The view buttons and menu items get one set of values first; the later block replaces
        /// them when StaticHolder096 equals the table constant.
        /// </summary>
        private void InitializeComponent()
        {
            foreach (System.Windows.Forms.ToolStripItem toolStripItem in SupportModule121.Invoke(mainToolStrip))
            {
                ServiceHolder74.Invoke(mainToolStrip, ConstantTable.Get(16700) != 0);
                ImageScalingSetter.Invoke(toolStripItem, (System.Windows.Forms.ToolStripItemImageScaling)ConstantTable.Get(16704));
            }

            embeddedControl.InitializeComponent();
            Kestrel.Invoke(toolItem01, InstanceHolderSeventyEight.Invoke(toolItem02));
            Kestrel.Invoke(toolItem03, InstanceHolderSeventyEight.Invoke(toolItem04));
            SingletonHolder1045.Invoke(toolItem05, InstanceHolder12111.Get());
            SingletonHolder1045.Invoke(toolItem06, InstanceHolder0913.Get());
            SingletonHolder1045.Invoke(toolItem07, ImageHolder01.Get());
            SingletonHolder1045.Invoke(toolItem08, ElmCatalog.Get());
            SingletonHolder1045.Invoke(toolItem09, ResourceBundle.Get());
            SingletonHolder1045.Invoke(toolItem10, StaticHolder1293.Get());
            SingletonHolder1045.Invoke(toolItem11, ImageHolder02.Get());
            SingletonHolder1045.Invoke(toolItem12, Holder343.Get());
            SingletonHolder1045.Invoke(toolItem13, Holder343.Get());
            SingletonHolder1045.Invoke(toolItem14, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem15, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem16, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem17, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem18, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem19, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem20, InstanceHolder95.Get());
            SingletonHolder1045.Invoke(toolItem21, InstanceHolder95.Get());
            Kestrel.Invoke(BackViewButton, InstanceHolder1117.Get());
            Kestrel.Invoke(RightViewButton, InstanceHolderEightyNine.Get());
            Kestrel.Invoke(SideViewButton, InstanceHolder162.Get());
            Kestrel.Invoke(FrontViewButton, NovaMarker.Get());
            Kestrel.Invoke(PerspectiveButton, ImageHolder03.Get());
            Kestrel.Invoke(BackViewMenuItem, InstanceHolder1117.Get());
            Kestrel.Invoke(PerspectiveMenuItem, ImageHolder03.Get());
            Kestrel.Invoke(SideViewMenuItem, InstanceHolder162.Get());
            Kestrel.Invoke(RightViewMenuItem, InstanceHolderEightyNine.Get());
            Kestrel.Invoke(FrontViewMenuItem, NovaMarker.Get());
            if ((int)StaticHolder096.Get() == ConstantTable.Get(16708))
            {
                Kestrel.Invoke(BackViewButton, InstanceHolder120.Get());
                Kestrel.Invoke(RightViewButton, ImageHolder04.Get());
                Kestrel.Invoke(SideViewButton, SharedHolder073.Get());
                Kestrel.Invoke(FrontViewButton, InstanceHolder37.Get());
                Kestrel.Invoke(PerspectiveButton, ImageHolder05.Get());
                Kestrel.Invoke(BackViewMenuItem, InstanceHolder120.Get());
                Kestrel.Invoke(PerspectiveMenuItem, ImageHolder05.Get());
                Kestrel.Invoke(SideViewMenuItem, SharedHolder073.Get());
                Kestrel.Invoke(RightViewMenuItem, ImageHolder04.Get());
                Kestrel.Invoke(FrontViewMenuItem, InstanceHolder37.Get());
            }

            Kestrel.Invoke(ShadedMenuItem, InstanceHolder02410.Get());
            Kestrel.Invoke(ViewModeDropDown, InstanceHolder02410.Get());
            Kestrel.Invoke(WireframeMenuItem, SharedHolder060.Get());
            Kestrel.Invoke(SmoothMenuItem, ImageHolder06.Get());
            Kestrel.Invoke(FlatMenuItem, InstanceHolder0668.Get());
            Kestrel.Invoke(ShowGridMenuItem, InstanceHolder02410.Get());
            Kestrel.Invoke(WireframeOverlayMenuItem, SharedHolder060.Get());
            Kestrel.Invoke(SmoothShadingMenuItem, ImageHolder06.Get());
            Kestrel.Invoke(FlatShadingMenuItem, InstanceHolder0668.Get());
            Kestrel.Invoke(toolItem22, InstanceHolder0039.Get());
            Kestrel.Invoke(toolItem23, InstanceHolder0034.Get());
            Kestrel.Invoke(toolItem24, ImageHolder07.Get());
            Kestrel.Invoke(toolItem25, InstanceHolder0039.Get());
            Kestrel.Invoke(toolItem26, InstanceHolder0034.Get());
            Kestrel.Invoke(toolItem27, ImageHolder07.Get());
            Kestrel.Invoke(toolItem28, SingletonHolder0286.Get());
            Kestrel.Invoke(toolItem29, ImageHolder08.Get());
            Kestrel.Invoke(toolItem30, InstanceHolderFiftyFour.Get());
            Kestrel.Invoke(toolItem31, ImageHolder09.Get());
            Kestrel.Invoke(toolItem32, FacePool.Get());
            Kestrel.Invoke(toolItem33, SingletonHolder023.Get());
            Kestrel.Invoke(toolItem34, IrisVessel.Get());
            Kestrel.Invoke(toolItem35, SweepPool.Get());
            Kestrel.Invoke(toolItem36, ImageHolder10.Get());
            Kestrel.Invoke(toolItem37, InstanceHolder1302.Get());
            Kestrel.Invoke(toolItem38, SingletonHolder0176.Get());
            Kestrel.Invoke(toolItem39, KelpAnchor.Get());
            Kestrel.Invoke(toolItem40, InstanceHolder0927.Get());
            Kestrel.Invoke(toolItem41, FacePool.Get());
            Kestrel.Invoke(toolItem42, ImageHolder09.Get());
            Kestrel.Invoke(toolItem43, SingletonHolder0286.Get());
            Kestrel.Invoke(toolItem44, ImageHolder08.Get());
            Kestrel.Invoke(toolItem45, InstanceHolderFiftyFour.Get());
            Kestrel.Invoke(toolItem46, SingletonHolder023.Get());
            Kestrel.Invoke(toolItem47, ImageHolder10.Get());
            Kestrel.Invoke(toolItem48, IrisVessel.Get());
            Kestrel.Invoke(toolItem49, KelpAnchor.Get());
            Kestrel.Invoke(toolItem50, SweepPool.Get());
            Kestrel.Invoke(toolItem51, InstanceHolder1302.Get());
            Kestrel.Invoke(toolItem52, SingletonHolder0176.Get());
            Kestrel.Invoke(toolItem53, InstanceHolder0927.Get());
            Kestrel.Invoke(toolItem54, StaticHolder0743.Get());
            Kestrel.Invoke(toolItem55, ImageHolder11.Get());
            Kestrel.Invoke(toolItem56, InstanceHolder0134.Get());
            Kestrel.Invoke(toolItem57, ImageHolder12.Get());
            Kestrel.Invoke(toolItem58, ImageHolder13.Get());
            Kestrel.Invoke(toolItem59, StaticHolder036.Get());
            Kestrel.Invoke(toolItem60, Holder128.Get());
            Kestrel.Invoke(toolItem61, InstanceHolder0524.Get());
            Kestrel.Invoke(toolItem62, StaticHolder111.Get());
            Kestrel.Invoke(toolItem63, InstanceHolder068.Get());
            Kestrel.Invoke(toolItem64, SingletonHolder0133.Get());
            Kestrel.Invoke(toolItem65, Holder90.Get());
            Kestrel.Invoke(toolItem66, SingletonHolder0783.Get());
            Kestrel.Invoke(toolItem67, InstanceHolder1345.Get());
            Kestrel.Invoke(toolItem68, SingletonHolder0973.Get());
            Kestrel.Invoke(toolItem69, ScannerSlot.Get());
            Kestrel.Invoke(toolItem70, ServiceHolder121.Get());
            Kestrel.Invoke(toolItem71, ImageHolder14.Get());
            Kestrel.Invoke(toolItem72, SageVault.Get());
            Kestrel.Invoke(toolItem73, CollisionSolver.Get());
            Kestrel.Invoke(toolItem74, StaticHolder111.Get());
            Kestrel.Invoke(toolItem75, SingletonHolder0133.Get());
            Kestrel.Invoke(toolItem76, Holder90.Get());
            Kestrel.Invoke(toolItem77, SingletonHolder0783.Get());
            Kestrel.Invoke(toolItem78, InstanceHolder1345.Get());
            Kestrel.Invoke(toolItem79, SingletonHolder0973.Get());
            Kestrel.Invoke(toolItem80, ScannerSlot.Get());
            Kestrel.Invoke(toolItem81, ServiceHolder121.Get());
            Kestrel.Invoke(toolItem82, ImageHolder14.Get());
            Kestrel.Invoke(toolItem83, SageVault.Get());
            Kestrel.Invoke(toolItem84, CollisionSolver.Get());
            Kestrel.Invoke(toolItem85, InstanceHolder1235.Invoke(SharedHolder47.Get()) ? InstanceHolder12511.Get() : ImageHolder15.Get());
            Kestrel.Invoke(toolItem86, DefaultHolder127.Invoke(SharedHolder47.Get()) ? Holder1142.Get() : InstanceHolder0216.Get());
            Kestrel.Invoke(toolItem87, InstanceHolder065.Invoke(SharedHolder47.Get()) ? ImageHolder16.Get() : Holder792.Get());
            Kestrel.Invoke(toolItem88, Holder55.Invoke(SharedHolder47.Get()) ? SingletonHolder0492.Get() : XenonHolder.Get());
            Kestrel.Invoke(toolItem89, Holder063.Invoke(SharedHolder47.Get()) ? HarborSlot.Get() : InstanceHolder0574.Get());
            Kestrel.Invoke(toolItem90, SingletonHolder0812.Get());
            Kestrel.Invoke(toolItem91, SingletonHolder0812.Get());
            Kestrel.Invoke(toolItem92, InstanceHolder025.Get());
            Kestrel.Invoke(toolItem93, Holder652.Get());
            Kestrel.Invoke(toolItem94, Holder652.Get());
            Kestrel.Invoke(toolItem95, ImageHolder17.Get());
            Kestrel.Invoke(toolItem96, ImageHolder17.Get());
            Kestrel.Invoke(toolItem97, SingletonHolder0424.Get());
            Kestrel.Invoke(toolItem98, Holder173.Get());
            Kestrel.Invoke(toolItem99, ResinCap.Get());
            Kestrel.Invoke(toolItem100, StaticHolder4.Get());
            Kestrel.Invoke(toolItem101, InstanceHolder0145.Get());
            Kestrel.Invoke(toolItem102, FernVault.Get());
            Kestrel.Invoke(toolItem103, SharedHolder53.Get());
            Kestrel.Invoke(toolItem104, FilterSlot.Get());
            Kestrel.Invoke(toolItem105, Sentinel023.Get());
            Kestrel.Invoke(toolItem106, PlanePool.Get());
            Kestrel.Invoke(toolItem107, StaticHolder036.Get());
            Kestrel.Invoke(toolItem108, InstanceHolder0134.Get());
            Kestrel.Invoke(toolItem109, ImageHolder11.Get());
            Kestrel.Invoke(toolItem110, ImageHolder12.Get());
            Kestrel.Invoke(toolItem111, ImageHolder13.Get());
            Kestrel.Invoke(toolItem112, StaticHolder0743.Get());
            Kestrel.Invoke(toolItem113, NutmegCatalog.Get());
            Kestrel.Invoke(toolItem114, InstanceHolder0524.Get());
            Kestrel.Invoke(toolItem115, Holder128.Get());
            Kestrel.Invoke(toolItem116, WalnutCatalog.Get());
            Kestrel.Invoke(toolItem117, WalnutCatalog.Get());
            FinishInitialization();
        }
    }
}
