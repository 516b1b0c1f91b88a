/*
 * A preferences dialog that, on construction, copies values from the object returned by
 * SharedHolder47.Call() into check boxes, numeric boxes, radio buttons, a track bar and a color
 * dialog. LoadSettingsIntoControls moves the values the other way, from those controls back to
 * that object. InitializeComponent builds and lays out the controls before any value is placed on
 * them. Positions, sizes and texts come from ConstantTable and ResourceKeys lookups. Every member
 * except the constructor reports an exception to ErrorReporter and then rethrows it.
 */
namespace App {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public sealed class PreferencesForm:BaseForm
	{
		#region Fields
		private MainForm mainForm;
		/// <summary>
		/// Holds the container the tool tip is created on; Dispose releases it only when disposing
		/// is true and it is not null.
		/// </summary>
		private IContainer components;
		private ToolTip toolTip;
		private ColorDialog colorDialog;
		private CheckBox checkBox2;
		private NumericUpDown numericUpDown2;
		private Label label3;
		private Label label2;
		private NumericUpDown numericUpDown3;
		private CheckBox checkBox1;
		private NumericUpDown numericUpDown1;
		private Label label1;
		private CheckBox checkBox3;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private Label label4;
		private Label label5;
		private Label label6;
		private GroupBox groupBox3;
		private Label label7;
		private NumericUpDown numericUpDown4;
		private CheckBox checkBox4;
		private CheckBox checkBox5;
		private GroupBox groupBox4;
		private CheckBox checkBox6;
		private CheckBox checkBox7;
		private GroupBox groupBox5;
		private Label label8;
		private TrackBar trackBar;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private CheckBox checkBox8;
		private Label label9;
		private Label label10;
		private GroupBox groupBox6;
		private CheckBox checkBox9;
		#endregion

		public PreferencesForm(MainForm owner):
		base(SignalMonitor.Call(),
		ConstantTable.GetInt(85028))
		{
			// Runs first so that the fields below hold created controls before values are bound to
			// them.
			InitializeComponent();
			ResourceApplier.Apply(this,toolTip);
			InstanceHolder0443.Call(this,owner);

			ValueBinder.Invoke(checkBox3,
			SettingReader1.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox2,
			DefaultHolder127.Invoke(SharedHolder47.Call()));

			ControlBinder.SetValue(numericUpDown2,
			DecimalConverter.Call(NetworkTimeout.Invoke(SharedHolder47.Call())));

			ControlBinder.SetValue(numericUpDown3,
			DecimalConverter.Call(SingletonHolder1182.Invoke(SharedHolder47.Call())));

			// The color list is split on the same separator that LoadSettingsIntoControls joins
			// with, so the values round-trip; a stored text of three integers gives the dialog a
			// three-element array. Any piece that is not an integer makes int.Parse throw, and the
			// constructor has no handler for it.
			string colors = Mistletoe.Invoke(SharedHolder47.Call());
			string[] separators = StringArrayFactory.CreateStringArray(ConstantTable.GetInt(85032));
			separators[ConstantTable.GetInt(85036)] = ResourceKeys.GetString(48711);
			ArchiveHolder.Invoke(colorDialog,
			StringSplitter.Invoke(colors,separators,(StringSplitOptions)ConstantTable.GetInt(85040)).Select(int.Parse).ToArray());

			ControlBinder.SetValue(numericUpDown1,
			SingletonHolder0315.Call(Holder108.Invoke(SharedHolder47.Call())));

			ValueBinder.Invoke(checkBox1,
			SettingReader2.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox5,
			InstanceHolder0645.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox4,
			StaticHolder1014.Invoke(SharedHolder47.Call()));

			ControlBinder.SetFloatValue(numericUpDown4,
			StaticHolder097.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox7,
			VioletHolder.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox6,
			SettingReader3.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox8,
			ServiceHolder12.Invoke(SharedHolder47.Call()));

			InstanceHolder0919.Invoke(radioButton1,
			PointBank.Invoke(SharedHolder47.Call()));

			// radioButton2 is derived from the same flag as radioButton1: the flag becomes 1 or 0
			// and is compared with a table constant.
			InstanceHolder0919.Invoke(radioButton2,
			(PointBank.Invoke(SharedHolder47.Call()) ? 1 : 0)==ConstantTable.GetInt(85044));

			Holder823.Invoke(trackBar,
			InstanceHolder0642.Invoke(SharedHolder47.Call()));

			ValueBinder.Invoke(checkBox9,
			Holder272.Invoke(SharedHolder47.Call()));
		}

		/// <summary>
		/// A failing get or set is reported with this form, and with the value for a set; the bare
		/// throw then rethrows the original exception unchanged.
		/// </summary>
		private MainForm mainform
		{
			get {
				try { return mainForm; }
				catch (Exception ex) {ErrorReporter.ReportGetError(ex,this);throw;}
			}
			set {
				try { mainForm=value; }
				catch (Exception ex) {ErrorReporter.ReportSetError(ex,this,value);throw;}
			}
		}

		/// <summary>
		/// Each control's state is read and handed, together with the shared object, to a setter.
		/// Numeric boxes 2, 3 and 4 are cast to float; numericUpDown1 goes through
		/// InstanceHolder0454.Call instead.
		/// </summary>
		public override void LoadSettingsIntoControls()
		{
			try
			{
				UsbPort.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox9));

				InstanceHolder1327.Invoke(SharedHolder47.Call(),
				InstanceHolder0454.Call(
				SingletonHolder088.Invoke(numericUpDown1)));

				SettingWriter1.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox1));

				// Joins the dialog's integers with the separator that the constructor splits on,
				// so three values yield one string containing two separators.
				InstanceHolder0467.Invoke(SharedHolder47.Call(),
				string.Join<int>(ResourceKeys.GetString(48711),
				SharedHolder116.Invoke(colorDialog)));

				SettingWriter2.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox2));

				VertexLookup.Invoke(SharedHolder47.Call(),
				(float)InstanceHolder10412.Call(SingletonHolder088.Invoke(numericUpDown2)));

				ObjectPool.Invoke(SharedHolder47.Call(),
				(float)InstanceHolder10412.Call(SingletonHolder088.Invoke(numericUpDown3)));

				StaticHolder045.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox3));

				FernBox.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox5));

				EmberVessel.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox4));

				SettingWriter3.Invoke(SharedHolder47.Call(),
				(float)InstanceHolder10412.Call(SingletonHolder088.Invoke(numericUpDown4)));

				EmberBox.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox7));

				ValeToken.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox6));

				StaticHolder072.Invoke(SharedHolder47.Call(),
				SharedHolder1252.Invoke(checkBox8));

				// Only radioButton1 is stored; radioButton2 is rebuilt from that value on the next
				// construction.
				Holder11.Invoke(SharedHolder47.Call(),
				ViewportClamp.Invoke(radioButton1));

				SettingWriter4.Invoke(SharedHolder47.Call(),
				InstanceHolder0905.Invoke(trackBar));
			}
			catch (Exception ex) {ErrorReporter.ReportGetError(ex,this);throw;}
		}

		private void OnActionClick(object sender,EventArgs e)
		{
			try {
				ActionRunner.Run();
				OwnerAccessor.Call(this).SetState(ConstantTable.GetInt(83952)!=0);
			}
			catch (Exception ex) {ErrorReporter.ReportHandlerError(ex,this,sender,e);throw;}
		}

		protected override void Dispose(bool disposing)
		{
			try{
				// Components are released only on an explicit dispose, but the call after this
				// block runs in both cases.
				if (disposing)
				{
					if(components != null)
					{
						StaticHolder082.Invoke(components);
					}
				}
				StaticHolder0332.Call(this,disposing);
			}catch(Exception ex){ErrorReporter.ReportSetError(ex,this,disposing);throw;}
		}

		/// <summary>
		/// Creates every control, configures each one, adds children to their group boxes and the
		/// group boxes to the form, then finishes with per-control calls. Each decimal is built
		/// from an int array, which the decimal constructor requires to have four elements.
		/// </summary>
		private void InitializeComponent()
		{
			try{
				components = Holder119.Call();
				toolTip = MeshTable.Call(components);
				checkBox1 = LumenVault.Call();
				numericUpDown1 = Holder1002.Call();
				label1 = InstanceHolder1184.Call();
				label2 = InstanceHolder1184.Call();
				checkBox2 = LumenVault.Call();
				checkBox3 = LumenVault.Call();
				label3 = InstanceHolder1184.Call();
				numericUpDown2 = Holder1002.Call();
				numericUpDown3 = Holder1002.Call();
				colorDialog = SupportModule122.Call();
				groupBox3 = Bramble.Call();
				label7 = InstanceHolder1184.Call();
				numericUpDown4 = Holder1002.Call();
				checkBox4 = LumenVault.Call();
				checkBox5 = LumenVault.Call();
				groupBox1 = Bramble.Call();
				label4 = InstanceHolder1184.Call();
				groupBox2 = Bramble.Call();
				label5 = InstanceHolder1184.Call();
				label6 = InstanceHolder1184.Call();
				groupBox4 = Bramble.Call();
				checkBox6 = LumenVault.Call();
				checkBox7 = LumenVault.Call();
				groupBox5 = Bramble.Call();
				label9 = InstanceHolder1184.Call();
				label10 = InstanceHolder1184.Call();
				label8 = InstanceHolder1184.Call();
				trackBar = StaticHolder1104.Call();
				radioButton1 = Edelweiss.Call();
				radioButton2 = Edelweiss.Call();
				checkBox8 = LumenVault.Call();
				groupBox6 = Bramble.Call();
				checkBox9 = LumenVault.Call();
				InstanceHolder13.Invoke(numericUpDown1);
				InstanceHolder13.Invoke(numericUpDown2);
				InstanceHolder13.Invoke(numericUpDown3);
				BirchCatalog.Invoke(groupBox3);
				InstanceHolder13.Invoke(numericUpDown4);
				BirchCatalog.Invoke(groupBox1);
				BirchCatalog.Invoke(groupBox2);
				BirchCatalog.Invoke(groupBox4);
				BirchCatalog.Invoke(groupBox5);
				InstanceHolder13.Invoke(trackBar);
				BirchCatalog.Invoke(groupBox6);
				BirchCatalog.Call(this);
				// 
				// checkBox1
				// 
				SingletonHolder114.Invoke(checkBox1,(AnchorStyles)ConstantTable.GetInt(83956));
				SingletonHolder0345.Invoke(checkBox1,new Point(ConstantTable.GetInt(83960),ConstantTable.GetInt(83964)));
				InstanceHolder43.Invoke(checkBox1,ResourceKeys.GetString(28298));
				SizeSetter.Invoke(checkBox1,new Size(ConstantTable.GetInt(83968),ConstantTable.GetInt(83972)));
				ChunkStreamer.Invoke(checkBox1,ConstantTable.GetInt(83976));
				InstanceHolder0877.Invoke(checkBox1,ResourceKeys.GetString(82530));
				StaticHolder1082.Invoke(checkBox1,(TextImageRelation)ConstantTable.GetInt(83980));
				Aspen.Invoke(toolTip,checkBox1,ResourceKeys.GetString(82567));
				EnabledSetter.Invoke(checkBox1,ConstantTable.GetInt(83984)!=0);
				// 
				// numericUpDown1
				// 
				SingletonHolder0345.Invoke(numericUpDown1,new Point(ConstantTable.GetInt(83988),ConstantTable.GetInt(83992)));
				int[] bits1 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(83996));
				bits1[ConstantTable.GetInt(84000)] = ConstantTable.GetInt(84004);
				DecimalSetter.Invoke(numericUpDown1,new decimal(bits1));
				int[] bits2 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84008));
				bits2[ConstantTable.GetInt(84012)] = ConstantTable.GetInt(84016);
				DefaultHolder004.Invoke(numericUpDown1,new decimal(bits2));
				InstanceHolder43.Invoke(numericUpDown1,ResourceKeys.GetString(26430));
				SizeSetter.Invoke(numericUpDown1,new Size(ConstantTable.GetInt(84020),ConstantTable.GetInt(84024)));
				ChunkStreamer.Invoke(numericUpDown1,ConstantTable.GetInt(84028));
				SharedHolder076.Invoke(numericUpDown1,(HorizontalAlignment)ConstantTable.GetInt(84032));
				Aspen.Invoke(toolTip,numericUpDown1,ResourceKeys.GetString(82612));
				int[] bits3 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84036));
				bits3[ConstantTable.GetInt(84040)] = ConstantTable.GetInt(84044);
				InstanceHolder0754.Invoke(numericUpDown1,new decimal(bits3));
				// 
				// label1
				// 
				ServiceHolder74.Invoke(label1,ConstantTable.GetInt(84048)!=0);
				SingletonHolder0345.Invoke(label1,new Point(ConstantTable.GetInt(84052),ConstantTable.GetInt(84056)));
				InstanceHolder43.Invoke(label1,ResourceKeys.GetString(26066));
				SizeSetter.Invoke(label1,new Size(ConstantTable.GetInt(84060),ConstantTable.GetInt(84064)));
				ChunkStreamer.Invoke(label1,ConstantTable.GetInt(84068));
				InstanceHolder0877.Invoke(label1,ResourceKeys.GetString(82651));
				Aspen.Invoke(toolTip,label1,ResourceKeys.GetString(82612));
				// 
				// label2
				// 
				ServiceHolder74.Invoke(label2,ConstantTable.GetInt(84072)!=0);
				SingletonHolder0345.Invoke(label2,new Point(ConstantTable.GetInt(84076),ConstantTable.GetInt(84080)));
				InstanceHolder43.Invoke(label2,ResourceKeys.GetString(48317));
				SizeSetter.Invoke(label2,new Size(ConstantTable.GetInt(84084),ConstantTable.GetInt(84088)));
				ChunkStreamer.Invoke(label2,ConstantTable.GetInt(84092));
				InstanceHolder0877.Invoke(label2,ResourceKeys.GetString(82682));
				Aspen.Invoke(toolTip,label2,ResourceKeys.GetString(82711));
				// 
				// checkBox2
				// 
				SingletonHolder114.Invoke(checkBox2,(AnchorStyles)ConstantTable.GetInt(84096));
				SingletonHolder0345.Invoke(checkBox2,new Point(ConstantTable.GetInt(84100),ConstantTable.GetInt(84104)));
				InstanceHolder43.Invoke(checkBox2,ResourceKeys.GetString(62215));
				SizeSetter.Invoke(checkBox2,new Size(ConstantTable.GetInt(84108),ConstantTable.GetInt(84112)));
				ChunkStreamer.Invoke(checkBox2,ConstantTable.GetInt(84116));
				InstanceHolder0877.Invoke(checkBox2,ResourceKeys.GetString(82748));
				StaticHolder1082.Invoke(checkBox2,(TextImageRelation)ConstantTable.GetInt(84120));
				Aspen.Invoke(toolTip,checkBox2,ResourceKeys.GetString(82765));
				EnabledSetter.Invoke(checkBox2,ConstantTable.GetInt(84124)!=0);
				// 
				// checkBox3
				// 
				SingletonHolder114.Invoke(checkBox3,(AnchorStyles)ConstantTable.GetInt(84128));
				SingletonHolder0345.Invoke(checkBox3,new Point(ConstantTable.GetInt(84132),ConstantTable.GetInt(84136)));
				InstanceHolder43.Invoke(checkBox3,ResourceKeys.GetString(24977));
				SizeSetter.Invoke(checkBox3,new Size(ConstantTable.GetInt(84140),ConstantTable.GetInt(84144)));
				ChunkStreamer.Invoke(checkBox3,ConstantTable.GetInt(84148));
				InstanceHolder0877.Invoke(checkBox3,ResourceKeys.GetString(82790));
				StaticHolder1082.Invoke(checkBox3,(TextImageRelation)ConstantTable.GetInt(84152));
				Aspen.Invoke(toolTip,checkBox3,ResourceKeys.GetString(82831));
				EnabledSetter.Invoke(checkBox3,ConstantTable.GetInt(84156)!=0);
				// 
				// label3
				// 
				ServiceHolder74.Invoke(label3,ConstantTable.GetInt(84160)!=0);
				SingletonHolder0345.Invoke(label3,new Point(ConstantTable.GetInt(84164),ConstantTable.GetInt(84168)));
				InstanceHolder43.Invoke(label3,ResourceKeys.GetString(25836));
				SizeSetter.Invoke(label3,new Size(ConstantTable.GetInt(84172),ConstantTable.GetInt(84176)));
				ChunkStreamer.Invoke(label3,ConstantTable.GetInt(84180));
				InstanceHolder0877.Invoke(label3,ResourceKeys.GetString(82880));
				Aspen.Invoke(toolTip,label3,ResourceKeys.GetString(82913));
				// 
				// numericUpDown2
				// 
				Holder972.Invoke(numericUpDown2,ConstantTable.GetInt(84184));
				SingletonHolder0345.Invoke(numericUpDown2,new Point(ConstantTable.GetInt(84188),ConstantTable.GetInt(84192)));
				int[] bits4 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84196));
				bits4[ConstantTable.GetInt(84200)] = ConstantTable.GetInt(84204);
				DecimalSetter.Invoke(numericUpDown2,new decimal(bits4));
				int[] bits5 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84208));
				bits5[ConstantTable.GetInt(84212)] = ConstantTable.GetInt(84216);
				bits5[ConstantTable.GetInt(84220)] = ConstantTable.GetInt(84224);
				DefaultHolder004.Invoke(numericUpDown2,new decimal(bits5));
				InstanceHolder43.Invoke(numericUpDown2,ResourceKeys.GetString(28601));
				SizeSetter.Invoke(numericUpDown2,new Size(ConstantTable.GetInt(84228),ConstantTable.GetInt(84232)));
				ChunkStreamer.Invoke(numericUpDown2,ConstantTable.GetInt(84236));
				SharedHolder076.Invoke(numericUpDown2,(HorizontalAlignment)ConstantTable.GetInt(84240));
				Aspen.Invoke(toolTip,numericUpDown2,ResourceKeys.GetString(82913));
				int[] bits6 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84244));
				bits6[ConstantTable.GetInt(84248)] = ConstantTable.GetInt(84252);
				bits6[ConstantTable.GetInt(84256)] = ConstantTable.GetInt(84260);
				InstanceHolder0754.Invoke(numericUpDown2,new decimal(bits6));
				// 
				// numericUpDown3
				// 
				Holder972.Invoke(numericUpDown3,ConstantTable.GetInt(84264));
				SingletonHolder0345.Invoke(numericUpDown3,new Point(ConstantTable.GetInt(84268),ConstantTable.GetInt(84272)));
				int[] bits7 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84276));
				bits7[ConstantTable.GetInt(84280)] = ConstantTable.GetInt(84284);
				DecimalSetter.Invoke(numericUpDown3,new decimal(bits7));
				int[] bits8 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84288));
				bits8[ConstantTable.GetInt(84292)] = ConstantTable.GetInt(84296);
				bits8[ConstantTable.GetInt(84300)] = ConstantTable.GetInt(84304);
				DefaultHolder004.Invoke(numericUpDown3,new decimal(bits8));
				InstanceHolder43.Invoke(numericUpDown3,ResourceKeys.GetString(28376));
				SizeSetter.Invoke(numericUpDown3,new Size(ConstantTable.GetInt(84308),ConstantTable.GetInt(84312)));
				ChunkStreamer.Invoke(numericUpDown3,ConstantTable.GetInt(84316));
				SharedHolder076.Invoke(numericUpDown3,(HorizontalAlignment)ConstantTable.GetInt(84320));
				Aspen.Invoke(toolTip,numericUpDown3,ResourceKeys.GetString(82711));
				int[] bits9 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84324));
				bits9[ConstantTable.GetInt(84328)] = ConstantTable.GetInt(84332);
				InstanceHolder0754.Invoke(numericUpDown3,new decimal(bits9));
				// 
				// colorDialog
				// 
				InstanceHolder004.Invoke(colorDialog,ConstantTable.GetInt(84336)!=0);
				StaticHolder0642.Invoke(colorDialog,ConstantTable.GetInt(84340)!=0);
				// 
				// groupBox3
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox3),label7);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox3),numericUpDown4);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox3),checkBox4);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox3),checkBox5);
				SingletonHolder0345.Invoke(groupBox3,new Point(ConstantTable.GetInt(84344),ConstantTable.GetInt(84348)));
				InstanceHolder43.Invoke(groupBox3,ResourceKeys.GetString(82954));
				SizeSetter.Invoke(groupBox3,new Size(ConstantTable.GetInt(84352),ConstantTable.GetInt(84356)));
				ChunkStreamer.Invoke(groupBox3,ConstantTable.GetInt(84360));
				StaticHolder74.Invoke(groupBox3,ConstantTable.GetInt(84364)!=0);
				InstanceHolder0877.Invoke(groupBox3,ResourceKeys.GetString(82993));
				// 
				// label7
				// 
				ServiceHolder74.Invoke(label7,ConstantTable.GetInt(84368)!=0);
				SingletonHolder0345.Invoke(label7,new Point(ConstantTable.GetInt(84372),ConstantTable.GetInt(84376)));
				InstanceHolder43.Invoke(label7,ResourceKeys.GetString(28630));
				SizeSetter.Invoke(label7,new Size(ConstantTable.GetInt(84380),ConstantTable.GetInt(84384)));
				ChunkStreamer.Invoke(label7,ConstantTable.GetInt(84388));
				InstanceHolder0877.Invoke(label7,ResourceKeys.GetString(24749));
				// 
				// numericUpDown4
				// 
				Holder972.Invoke(numericUpDown4,ConstantTable.GetInt(84392));
				int[] bits10 = IntArrayFactory.NewIntArray(ConstantTable.GetInt(84396));
				bits10[ConstantTable.GetInt(84400)] = ConstantTable.GetInt(84404);
				bits10[ConstantTable.GetInt(84408)] = ConstantTable.GetInt(84412);
				InstanceHolder1233.Invoke(numericUpDown4,new decimal(bits10));
				SingletonHolder0345.Invoke(numericUpDown4,new Point(ConstantTable.GetInt(84416),ConstantTable.GetInt(84420)));
				InstanceHolder43.Invoke(numericUpDown4,ResourceKeys.GetString(83016));
				SizeSetter.Invoke(numericUpDown4,new Size(ConstantTable.GetInt(84424),ConstantTable.GetInt(84428)));
				ChunkStreamer.Invoke(numericUpDown4,ConstantTable.GetInt(84432));
				SharedHolder076.Invoke(numericUpDown4,(HorizontalAlignment)ConstantTable.GetInt(84436));
				// 
				// checkBox4
				// 
				ServiceHolder74.Invoke(checkBox4,ConstantTable.GetInt(84440)!=0);
				SingletonHolder0345.Invoke(checkBox4,new Point(ConstantTable.GetInt(84444),ConstantTable.GetInt(84448)));
				InstanceHolder43.Invoke(checkBox4,ResourceKeys.GetString(83077));
				SizeSetter.Invoke(checkBox4,new Size(ConstantTable.GetInt(84452),ConstantTable.GetInt(84456)));
				ChunkStreamer.Invoke(checkBox4,ConstantTable.GetInt(84460));
				InstanceHolder0877.Invoke(checkBox4,ResourceKeys.GetString(83156));
				EnabledSetter.Invoke(checkBox4,ConstantTable.GetInt(84464)!=0);
				// 
				// checkBox5
				// 
				ServiceHolder74.Invoke(checkBox5,ConstantTable.GetInt(84468)!=0);
				SingletonHolder0345.Invoke(checkBox5,new Point(ConstantTable.GetInt(84472),ConstantTable.GetInt(84476)));
				InstanceHolder43.Invoke(checkBox5,ResourceKeys.GetString(83219));
				SizeSetter.Invoke(checkBox5,new Size(ConstantTable.GetInt(84480),ConstantTable.GetInt(84484)));
				ChunkStreamer.Invoke(checkBox5,ConstantTable.GetInt(84488));
				InstanceHolder0877.Invoke(checkBox5,ResourceKeys.GetString(83292));
				EnabledSetter.Invoke(checkBox5,ConstantTable.GetInt(84492)!=0);
				// 
				// groupBox1
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox1),label4);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox1),checkBox1);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox1),numericUpDown1);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox1),label1);
				SingletonHolder0345.Invoke(groupBox1,new Point(ConstantTable.GetInt(84496),ConstantTable.GetInt(84500)));
				InstanceHolder43.Invoke(groupBox1,ResourceKeys.GetString(83349));
				SizeSetter.Invoke(groupBox1,new Size(ConstantTable.GetInt(84504),ConstantTable.GetInt(84508)));
				ChunkStreamer.Invoke(groupBox1,ConstantTable.GetInt(84512));
				StaticHolder74.Invoke(groupBox1,ConstantTable.GetInt(84516)!=0);
				InstanceHolder0877.Invoke(groupBox1,ResourceKeys.GetString(83394));
				// 
				// label4
				// 
				ServiceHolder74.Invoke(label4,ConstantTable.GetInt(84520)!=0);
				SingletonHolder0345.Invoke(label4,new Point(ConstantTable.GetInt(84524),ConstantTable.GetInt(84528)));
				InstanceHolder43.Invoke(label4,ResourceKeys.GetString(1474));
				SizeSetter.Invoke(label4,new Size(ConstantTable.GetInt(84532),ConstantTable.GetInt(84536)));
				ChunkStreamer.Invoke(label4,ConstantTable.GetInt(84540));
				InstanceHolder0877.Invoke(label4,ResourceKeys.GetString(48048));
				// 
				// groupBox2
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),label5);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),label6);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),label2);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),checkBox2);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),checkBox3);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),label3);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),numericUpDown2);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox2),numericUpDown3);
				SingletonHolder0345.Invoke(groupBox2,new Point(ConstantTable.GetInt(84544),ConstantTable.GetInt(84548)));
				InstanceHolder43.Invoke(groupBox2,ResourceKeys.GetString(83423));
				SizeSetter.Invoke(groupBox2,new Size(ConstantTable.GetInt(84552),ConstantTable.GetInt(84556)));
				ChunkStreamer.Invoke(groupBox2,ConstantTable.GetInt(84560));
				StaticHolder74.Invoke(groupBox2,ConstantTable.GetInt(84564)!=0);
				InstanceHolder0877.Invoke(groupBox2,ResourceKeys.GetString(83454));
				// 
				// label5
				// 
				ServiceHolder74.Invoke(label5,ConstantTable.GetInt(84568)!=0);
				SingletonHolder0345.Invoke(label5,new Point(ConstantTable.GetInt(84572),ConstantTable.GetInt(84576)));
				InstanceHolder43.Invoke(label5,ResourceKeys.GetString(25923));
				SizeSetter.Invoke(label5,new Size(ConstantTable.GetInt(84580),ConstantTable.GetInt(84584)));
				ChunkStreamer.Invoke(label5,ConstantTable.GetInt(84588));
				InstanceHolder0877.Invoke(label5,ResourceKeys.GetString(26326));
				// 
				// label6
				// 
				ServiceHolder74.Invoke(label6,ConstantTable.GetInt(84592)!=0);
				SingletonHolder0345.Invoke(label6,new Point(ConstantTable.GetInt(84596),ConstantTable.GetInt(84600)));
				InstanceHolder43.Invoke(label6,ResourceKeys.GetString(28168));
				SizeSetter.Invoke(label6,new Size(ConstantTable.GetInt(84604),ConstantTable.GetInt(84608)));
				ChunkStreamer.Invoke(label6,ConstantTable.GetInt(84612));
				InstanceHolder0877.Invoke(label6,ResourceKeys.GetString(24749));
				// 
				// groupBox4
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox4),checkBox6);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox4),checkBox7);
				SingletonHolder0345.Invoke(groupBox4,new Point(ConstantTable.GetInt(84616),ConstantTable.GetInt(84620)));
				InstanceHolder43.Invoke(groupBox4,ResourceKeys.GetString(83489));
				SizeSetter.Invoke(groupBox4,new Size(ConstantTable.GetInt(84624),ConstantTable.GetInt(84628)));
				ChunkStreamer.Invoke(groupBox4,ConstantTable.GetInt(84632));
				StaticHolder74.Invoke(groupBox4,ConstantTable.GetInt(84636)!=0);
				InstanceHolder0877.Invoke(groupBox4,ResourceKeys.GetString(83528));
				// 
				// checkBox6
				// 
				ServiceHolder74.Invoke(checkBox6,ConstantTable.GetInt(84640)!=0);
				SingletonHolder0345.Invoke(checkBox6,new Point(ConstantTable.GetInt(84644),ConstantTable.GetInt(84648)));
				InstanceHolder43.Invoke(checkBox6,ResourceKeys.GetString(83551));
				SizeSetter.Invoke(checkBox6,new Size(ConstantTable.GetInt(84652),ConstantTable.GetInt(84656)));
				ChunkStreamer.Invoke(checkBox6,ConstantTable.GetInt(84660));
				InstanceHolder0877.Invoke(checkBox6,ResourceKeys.GetString(83628));
				EnabledSetter.Invoke(checkBox6,ConstantTable.GetInt(84664)!=0);
				// 
				// checkBox7
				// 
				ServiceHolder74.Invoke(checkBox7,ConstantTable.GetInt(84668)!=0);
				SingletonHolder0345.Invoke(checkBox7,new Point(ConstantTable.GetInt(84672),ConstantTable.GetInt(84676)));
				InstanceHolder43.Invoke(checkBox7,ResourceKeys.GetString(83689));
				SizeSetter.Invoke(checkBox7,new Size(ConstantTable.GetInt(84680),ConstantTable.GetInt(84684)));
				ChunkStreamer.Invoke(checkBox7,ConstantTable.GetInt(84688));
				InstanceHolder0877.Invoke(checkBox7,ResourceKeys.GetString(83748));
				EnabledSetter.Invoke(checkBox7,ConstantTable.GetInt(84692)!=0);
				// 
				// groupBox5
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),label9);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),label10);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),label8);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),trackBar);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),radioButton1);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),radioButton2);
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox5),checkBox8);
				SingletonHolder0345.Invoke(groupBox5,new Point(ConstantTable.GetInt(84696),ConstantTable.GetInt(84700)));
				InstanceHolder43.Invoke(groupBox5,ResourceKeys.GetString(25669));
				SizeSetter.Invoke(groupBox5,new Size(ConstantTable.GetInt(84704),ConstantTable.GetInt(84708)));
				ChunkStreamer.Invoke(groupBox5,ConstantTable.GetInt(84712));
				StaticHolder74.Invoke(groupBox5,ConstantTable.GetInt(84716)!=0);
				InstanceHolder0877.Invoke(groupBox5,ResourceKeys.GetString(83791));
				// 
				// label9
				// 
				ServiceHolder74.Invoke(label9,ConstantTable.GetInt(84720)!=0);
				SingletonHolder0345.Invoke(label9,new Point(ConstantTable.GetInt(84724),ConstantTable.GetInt(84728)));
				InstanceHolder43.Invoke(label9,ResourceKeys.GetString(25910));
				SizeSetter.Invoke(label9,new Size(ConstantTable.GetInt(84732),ConstantTable.GetInt(84736)));
				ChunkStreamer.Invoke(label9,ConstantTable.GetInt(84740));
				InstanceHolder0877.Invoke(label9,ResourceKeys.GetString(83806));
				// 
				// label10
				// 
				ServiceHolder74.Invoke(label10,ConstantTable.GetInt(84744)!=0);
				SingletonHolder0345.Invoke(label10,new Point(ConstantTable.GetInt(84748),ConstantTable.GetInt(84752)));
				InstanceHolder43.Invoke(label10,ResourceKeys.GetString(28136));
				SizeSetter.Invoke(label10,new Size(ConstantTable.GetInt(84756),ConstantTable.GetInt(84760)));
				ChunkStreamer.Invoke(label10,ConstantTable.GetInt(84764));
				InstanceHolder0877.Invoke(label10,ResourceKeys.GetString(83837));
				SupportModule68.Invoke(label10,(ContentAlignment)ConstantTable.GetInt(84768));
				// 
				// label8
				// 
				ServiceHolder74.Invoke(label8,ConstantTable.GetInt(84772)!=0);
				SingletonHolder0345.Invoke(label8,new Point(ConstantTable.GetInt(84776),ConstantTable.GetInt(84780)));
				InstanceHolder43.Invoke(label8,ResourceKeys.GetString(1487));
				SizeSetter.Invoke(label8,new Size(ConstantTable.GetInt(84784),ConstantTable.GetInt(84788)));
				ChunkStreamer.Invoke(label8,ConstantTable.GetInt(84792));
				InstanceHolder0877.Invoke(label8,ResourceKeys.GetString(83868));
				// 
				// trackBar
				// 
				SingletonHolder0174.Invoke(trackBar,ConstantTable.GetInt(84796));
				SingletonHolder0345.Invoke(trackBar,new Point(ConstantTable.GetInt(84800),ConstantTable.GetInt(84804)));
				StaticHolder1162.Invoke(trackBar,ConstantTable.GetInt(84808));
				FocusTracker.Invoke(trackBar,ConstantTable.GetInt(84812));
				InstanceHolder43.Invoke(trackBar,ResourceKeys.GetString(83893));
				SizeSetter.Invoke(trackBar,new Size(ConstantTable.GetInt(84816),ConstantTable.GetInt(84820)));
				JointFactory.Invoke(trackBar,ConstantTable.GetInt(84824));
				ChunkStreamer.Invoke(trackBar,ConstantTable.GetInt(84828));
				Holder823.Invoke(trackBar,ConstantTable.GetInt(84832));
				// 
				// radioButton1
				// 
				ServiceHolder74.Invoke(radioButton1,ConstantTable.GetInt(84836)!=0);
				SingletonHolder0345.Invoke(radioButton1,new Point(ConstantTable.GetInt(84840),ConstantTable.GetInt(84844)));
				InstanceHolder43.Invoke(radioButton1,ResourceKeys.GetString(83934));
				SizeSetter.Invoke(radioButton1,new Size(ConstantTable.GetInt(84848),ConstantTable.GetInt(84852)));
				ChunkStreamer.Invoke(radioButton1,ConstantTable.GetInt(84856));
				SingletonHolder0862.Invoke(radioButton1,ConstantTable.GetInt(84860)!=0);
				InstanceHolder0877.Invoke(radioButton1,ResourceKeys.GetString(83991));
				EnabledSetter.Invoke(radioButton1,ConstantTable.GetInt(84864)!=0);
				// 
				// radioButton2
				// 
				ServiceHolder74.Invoke(radioButton2,ConstantTable.GetInt(84868)!=0);
				SingletonHolder0345.Invoke(radioButton2,new Point(ConstantTable.GetInt(84872),ConstantTable.GetInt(84876)));
				InstanceHolder43.Invoke(radioButton2,ResourceKeys.GetString(84026));
				SizeSetter.Invoke(radioButton2,new Size(ConstantTable.GetInt(84880),ConstantTable.GetInt(84884)));
				ChunkStreamer.Invoke(radioButton2,ConstantTable.GetInt(84888));
				SingletonHolder0862.Invoke(radioButton2,ConstantTable.GetInt(84892)!=0);
				InstanceHolder0877.Invoke(radioButton2,ResourceKeys.GetString(84083));
				EnabledSetter.Invoke(radioButton2,ConstantTable.GetInt(84896)!=0);
				// 
				// checkBox8
				// 
				ServiceHolder74.Invoke(checkBox8,ConstantTable.GetInt(84900)!=0);
				SingletonHolder0345.Invoke(checkBox8,new Point(ConstantTable.GetInt(84904),ConstantTable.GetInt(84908)));
				InstanceHolder43.Invoke(checkBox8,ResourceKeys.GetString(84118));
				SizeSetter.Invoke(checkBox8,new Size(ConstantTable.GetInt(84912),ConstantTable.GetInt(84916)));
				ChunkStreamer.Invoke(checkBox8,ConstantTable.GetInt(84920));
				InstanceHolder0877.Invoke(checkBox8,ResourceKeys.GetString(84171));
				EnabledSetter.Invoke(checkBox8,ConstantTable.GetInt(84924)!=0);
				// 
				// groupBox6
				// 
				InstanceHolder92.Invoke(Holder423.Invoke(groupBox6),checkBox9);
				SingletonHolder0345.Invoke(groupBox6,new Point(ConstantTable.GetInt(84928),ConstantTable.GetInt(84932)));
				InstanceHolder43.Invoke(groupBox6,ResourceKeys.GetString(24996));
				SizeSetter.Invoke(groupBox6,new Size(ConstantTable.GetInt(84936),ConstantTable.GetInt(84940)));
				ChunkStreamer.Invoke(groupBox6,ConstantTable.GetInt(84944));
				StaticHolder74.Invoke(groupBox6,ConstantTable.GetInt(84948)!=0);
				InstanceHolder0877.Invoke(groupBox6,ResourceKeys.GetString(84208));
				// 
				// checkBox9
				// 
				ServiceHolder74.Invoke(checkBox9,ConstantTable.GetInt(84952)!=0);
				SingletonHolder0345.Invoke(checkBox9,new Point(ConstantTable.GetInt(84956),ConstantTable.GetInt(84960)));
				InstanceHolder43.Invoke(checkBox9,ResourceKeys.GetString(84235));
				SizeSetter.Invoke(checkBox9,new Size(ConstantTable.GetInt(84964),ConstantTable.GetInt(84968)));
				ChunkStreamer.Invoke(checkBox9,ConstantTable.GetInt(84972));
				InstanceHolder0877.Invoke(checkBox9,ResourceKeys.GetString(84278));
				EnabledSetter.Invoke(checkBox9,ConstantTable.GetInt(84976)!=0);
				// 
				// PreferencesForm
				// 
				SharedHolder79.Call(this,new SizeF(ConstantTable.GetFloat(84980),ConstantTable.GetFloat(84984)));
				SingletonHolder1034.Call(this,(AutoScaleMode)ConstantTable.GetInt(84988));
				LogWriter2.Invoke(this,StaticHolder1153.Call());
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox6);
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox5);
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox4);
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox3);
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox1);
				InstanceHolder92.Invoke(Holder423.Call(this),groupBox2);
				InstanceHolder43.Call(this,ResourceKeys.GetString(84317));
				SizeSetter.Call(this,new Size(ConstantTable.GetInt(84992),ConstantTable.GetInt(84996)));
				SingletonHolder0944.Invoke(numericUpDown1);
				SingletonHolder0944.Invoke(numericUpDown2);
				SingletonHolder0944.Invoke(numericUpDown3);
				SharedHolder67.Invoke(groupBox3,ConstantTable.GetInt(85000)!=0);
				FormPostInitializer.Invoke(groupBox3);
				SingletonHolder0944.Invoke(numericUpDown4);
				SharedHolder67.Invoke(groupBox1,ConstantTable.GetInt(85004)!=0);
				FormPostInitializer.Invoke(groupBox1);
				SharedHolder67.Invoke(groupBox2,ConstantTable.GetInt(85008)!=0);
				FormPostInitializer.Invoke(groupBox2);
				SharedHolder67.Invoke(groupBox4,ConstantTable.GetInt(85012)!=0);
				FormPostInitializer.Invoke(groupBox4);
				SharedHolder67.Invoke(groupBox5,ConstantTable.GetInt(85016)!=0);
				FormPostInitializer.Invoke(groupBox5);
				SingletonHolder0944.Invoke(trackBar);
				SharedHolder67.Invoke(groupBox6,ConstantTable.GetInt(85020)!=0);
				FormPostInitializer.Invoke(groupBox6);
				SharedHolder67.Call(this,ConstantTable.GetInt(85024)!=0);
			}
			catch (Exception ex) {ErrorReporter.ReportGetError(ex,this);throw;}
		}
	}
}
