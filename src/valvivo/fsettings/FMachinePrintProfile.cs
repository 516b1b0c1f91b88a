/*
 * Holds one serializable print profile made of private fields, each read and written through a
 * public property whose getter and setter pass any exception to ErrorReporter and then rethrow it.
 * The parameterless constructor chains to the Guid constructor with Guid.Empty. That constructor
 * builds every default through external Invoke calls, each taking the new instance plus one value
 * looked up by key in ConstantTable or ResourceKeys. The calls run in a fixed order because many
 * later steps read state back from the instance before computing the next value. The constructor
 * also seeds three FMachineSlice entries, and it recomputes the value given to AmberSlot2 only
 * when both RelayFlags flags are set.
 */
using App;
using valvivo.code;
using valvivo.slicer.gcode;
using System;
using System.Collections.Generic;
namespace valvivo.fsettings
{
	/// <summary>
	/// The Serializable attribute lets formatters that honor it persist the private fields below by
	/// name, so renaming, removing or retyping a field can stop previously saved profiles from
	/// loading, even if the public property keeps its name.
	/// </summary>
	[Serializable]
	public class FMachinePrintProfile
	{
		/// <summary>
		/// Every private field in this class is backed by exactly one public property that stores
		/// and returns it with no conversion. Property names mostly mirror the field names but not
		/// always, for example _isDefault is exposed as Default and _jobFormat as Job_Format.
		/// </summary>
		private Guid _id;
		private string _name;
		/// <summary>
		/// Exposed through the property Default rather than a name derived from the field, so
		/// searches for IsDefault will not find its accessor.
		/// </summary>
		private bool _isDefault;
		private Guid _machineId;
		/// <summary>
		/// Int fields such as the pixel sizes start at zero when the object is allocated, and the
		/// setters below accept any int, zero and negative values included.
		/// </summary>
		private int _pixelWidth;
		private int _pixelHeight;
		private int _zResolution;
		private int _calculatedLayerTime;
		private bool _antiAliasingSliceView;
		private int _antiAliasingSliceViewSampling;
		/// <summary>
		/// This is the first of many single-precision float fields. Because no setter checks its
		/// value, NaN, infinity and negative numbers are all stored unchanged.
		/// </summary>
		private float _resinDensityGramPerMl;
		private float _resinCostPerLiter;
		/// <summary>
		/// String fields start as null when the object is allocated and stay null unless the
		/// constructor's calls or a setter give them a value, so readers should not assume a
		/// non-null string.
		/// </summary>
		private string _resinCostCurrency;
		private bool _filterSpacial;
		private bool _diamondShapePixelSlices;
		private float _maximumBuildAngle;
		private float _nonCriticalAngle;
		private float _buildTableDistanceLow;
		private float _buildTableDistanceHigh;
		private float _pixelDimmingWallThicknessMm;
		private float _pixelDimmingPct;
		private int _pixelDimmingBottomLayersToSkip;
		private float _pixelXYCorrectionMm;
		private bool _variableSlicing;
		/// <summary>
		/// The VariableSlices property hands out this exact list reference, so callers that add or
		/// remove entries through it change the profile itself rather than a copy.
		/// </summary>
		private List<FMachineSlice> _variableSlices;

		private bool _filterWaxSupport;
		private int _filterWaxSupportCocoonSizePixels;
		private int _nrOfSwaths;
		private float _swathWidth;
		private int _interlaceFactor;
		private float _inkjetSupportScaleFactor;
		private int _inkjetDiamondWallWidthPx;
		private int _inkjetDiamondWallSpacingPx;
		private bool _sliceFlipX;
		private bool _sliceFlipY;
		private string _sliceFileName;
		private string _sliceImageFormat;
		private bool _zipExport;
		private bool _deleteFolderAfterZip;
		private string _printJobFileName;
		private string _printJobDescription;
		/// <summary>
		/// An enum field accepts any value of its underlying integer type, because C# checks
		/// neither assignments nor casts against the defined members.
		/// </summary>
		private JobFormat _jobFormat;
		private bool _exportSpatialFilter;
		private int _previewImageWidth;
		private int _previewImageHeight;
		private string _previewImageFileName;
		private bool _previewImage;
		private bool _previewImageBgTransparent;
		private int _previewImage2Width;
		private int _previewImage2Height;
		private string _previewImage2FileName;
		private bool _previewImage2;
		private bool _previewImage2BgTransparent;
		private int _exposureTime;
		private int _exposureTimeBottom;
		private int _bottomSlicesAmount;
		private int _offTimeBetweenLayers;
		private int _buildDirection;
		private float _zLiftDistance;
		private float _zLiftSpeed;
		private float _zLiftSpeedBottom;
		private float _zRetractSpeed;
		private string _gCodeStart;
		private string _gCodePreSlice;
		private string _gCodeSlice;
		private string _gCodeEnd;
		private string _gCodeFileName;
		/// <summary>
		/// Backs the property GCodeEndOfLinechar, whose spelling differs from this field and from
		/// the enum type in the case of one letter.
		/// </summary>
		private GCodeEndOfLineChar _gCodeEndOfLineChar;
		private bool _startExternalProgram;
		private string _externalProgramName;
		private string _externalProgramTitle;

		/// <summary>
		/// The Sla-prefixed fields form one block. Among them, _slaCoordinateCorrectionX and
		/// _slaCoordinateCorrectionY are strings, so turning them into numbers is left to whatever
		/// code reads them.
		/// </summary>
		private float _slaSpotsizeMm;
		private float _slaWallThicknessMm;
		private float _slaInfillPct;
		private float _slaInfillPctBottomTop;
		private float _slaOverlapInfillWall;
		private int _slaBottomLayersCount;
		private int _slaSpeedBottomLayers;
		private int _slaSpeedLayers;
		private int _slaSpeedTravel;
		private bool _slaSmoothSharpCorners;
		private bool _slaSmoothHatchTransition;
		private string _slaGCodeStart;
		private string _slaGCodeLayerStart;
		private string _slaGCodeEnd;
		private string _slaCoordinateCorrectionX;
		private string _slaCoordinateCorrectionY;
		private bool _slaCoordinateCorrection;

		/// <summary>
		/// The five int fields in this block are exposed through properties whose names start with
		/// a lowercase letter, unlike the rest of the class. This matters for any code or
		/// serializer that matches members by exact name.
		/// </summary>
		private int _delayTimeBeforeSolidify;
		private int _delayTimeAfterSolidify;
		private int _delayTimeAsLiftedTop;
		private int _resumeLayerTime;
		private int _delayTimeForAirPump;

		/// <summary>
		/// The flag and the three scale floats are stored independently. Changing one scale value
		/// does not touch the flag or the other axes, and the class never combines them.
		/// </summary>
		private bool _shrinkageScaleCorrection;
		private float _shrinkageScaleX;
		private float _shrinkageScaleY;
		private float _shrinkageScaleZ;

		/// <summary>
		/// Runs the full default setup with Guid.Empty as the argument. A profile built this way
		/// gets the same defaults as one built for a specific machine, differing only in the Guid
		/// passed on.
		/// </summary>
		public FMachinePrintProfile()
			: this(Guid.Empty)
		{
		}

		/// <summary>
		/// No field is assigned directly here. Every default is passed, together with this
		/// instance, to an external Invoke call, with numbers read from ConstantTable by key as
		/// Int32, Single or Double and text read from ResourceKeys by key. Several steps read
		/// values back from the instance, through InstanceHolder0368, InstanceHolder1323,
		/// IndigoVault, InstanceHolder0246, HolderPair077 and others, and use them to build the
		/// next value. Moving a line above the step it reads from therefore changes the resulting
		/// defaults.
		/// </summary>
		public FMachinePrintProfile(Guid inkMachineID)
		{
			// The first two values come from parameterless calls to CacheBox and StaticHolder0242
			// made at construction time, not from keyed table lookups.
			InstanceHolder1288.Invoke(this, CacheBox.Invoke());
			InstanceHolder0416.Invoke(this, StaticHolder0242.Invoke());
			// ConstantTable stores booleans as integers, and the comparison with zero turns them
			// into bools. Any nonzero entry gives true and only zero gives false, so an entry of 2
			// or -1 still yields true.
			Relay01.Invoke(this, ConstantTable.GetInt32(91932) != 0);
			// The constructor's argument is passed on here unchanged. When the parameterless
			// constructor is used, this is Guid.Empty.
			InstanceHolder1025.Invoke(this, inkMachineID);
			Relay02.Invoke(this, ConstantTable.GetInt32(91936));
			InstanceHolder1216.Invoke(this, ConstantTable.GetInt32(91940));
			FernVault2.Invoke(this, ConstantTable.GetInt32(91944));
			StaticHolder1312.Invoke(this, ConstantTable.GetInt32(91948) != 0);
			Holder33.Invoke(this, ConstantTable.GetInt32(91952) != 0);
			Relay03.Invoke(this, ConstantTable.GetSingle(91956));
			StaticHolder063.Invoke(this, ConstantTable.GetSingle(91960));
			ApplicationContext.Invoke(this, ConstantTable.GetSingle(91964));
			CounterSlot.Invoke(this, ConstantTable.GetSingle(91968));
			InstanceHolder53.Invoke(this, ConstantTable.GetInt32(91972));
			SingletonHolder090.Invoke(this, ConstantTable.GetSingle(91976));
			BirchVault.Invoke(this, ConstantTable.GetSingle(91980));
			InstanceHolder0348.Invoke(this, ConstantTable.GetSingle(91984));
			// A new empty FMachineSlice list is handed over before the three slice blocks below.
			// Each of those blocks then reads a list back through InstanceHolder0368 before adding
			// a slice to it.
			ParserSlot.Invoke(this, new List<FMachineSlice>());
			Relay04.Invoke(this, ConstantTable.GetInt32(91988) != 0);
			// Each of the three blocks has the same shape: fetch the list, create an
			// FMachineSlice, give it an Int32, a Single and another Int32 from consecutive
			// ConstantTable keys through Sentinel050, SingletonHolder0556 and Holder432, and then
			// pass the list and the slice to StaticHolder71. The slice is fully configured before
			// StaticHolder71 receives it.
			List<FMachineSlice> firstSlices = InstanceHolder0368.Invoke(this);
			FMachineSlice firstSlice = new FMachineSlice();
			Sentinel050.Invoke(firstSlice, ConstantTable.GetInt32(91992));
			SingletonHolder0556.Invoke(firstSlice, ConstantTable.GetSingle(91996));
			Holder432.Invoke(firstSlice, ConstantTable.GetInt32(92000));
			StaticHolder71.Invoke(firstSlices, firstSlice);

			// The list is fetched again instead of reusing firstSlices, so this block works with
			// whatever InstanceHolder0368 returns at this point.
			List<FMachineSlice> secondSlices = InstanceHolder0368.Invoke(this);
			FMachineSlice secondSlice = new FMachineSlice();
			Sentinel050.Invoke(secondSlice, ConstantTable.GetInt32(92004));
			SingletonHolder0556.Invoke(secondSlice, ConstantTable.GetSingle(92008));
			Holder432.Invoke(secondSlice, ConstantTable.GetInt32(92012));
			StaticHolder71.Invoke(secondSlices, secondSlice);

			// This is the third and last default slice. Adding another slice means repeating the
			// same four calls with new ConstantTable keys.
			List<FMachineSlice> thirdSlices = InstanceHolder0368.Invoke(this);
			FMachineSlice thirdSlice = new FMachineSlice();
			Sentinel050.Invoke(thirdSlice, ConstantTable.GetInt32(92016));
			SingletonHolder0556.Invoke(thirdSlice, ConstantTable.GetSingle(92020));
			Holder432.Invoke(thirdSlice, ConstantTable.GetInt32(92024));
			StaticHolder71.Invoke(thirdSlices, thirdSlice);
			StaticHolder0493.Invoke(this, ConstantTable.GetSingle(92028));
			SingletonHolder0172.Invoke(this, ConstantTable.GetInt32(92032) != 0);
			SingletonHolder0696.Invoke(this, ConstantTable.GetInt32(92036));
			Relay05.Invoke(this, ConstantTable.GetInt32(92040));
			InstanceHolder0422.Invoke(this, ConstantTable.GetInt32(92044));
			Relay06.Invoke(this, ConstantTable.GetInt32(92048) != 0);
			Relay07.Invoke(this, ConstantTable.GetInt32(92052));
			// Text defaults are looked up in ResourceKeys by number and passed on exactly as
			// returned, with no trimming or null check in this constructor.
			InstanceHolder0908.Invoke(this, ResourceKeys.GetString(87288));
			SingletonHolder0656.Invoke(this, ResourceKeys.GetString(87371));
			Relay08.Invoke(this, ConstantTable.GetInt32(92056) != 0);
			InstanceHolder512.Invoke(this, ConstantTable.GetInt32(92060) != 0);
			StaticHolder41.Invoke(this, ConstantTable.GetInt32(92064) != 0);
			StaticHolder1213.Invoke(this, ResourceKeys.GetString(87404));
			Relay09.Invoke(this, "");
			// The table integer is cast straight to JobFormat. The cast does not verify that the
			// number names a defined member, so the table entry alone decides the value passed on.
			InstanceHolder0732.Invoke(this, (JobFormat)ConstantTable.GetInt32(92068));
			Relay10.Invoke(this, ConstantTable.GetInt32(92072) != 0);
			StaticHolder135.Invoke(this, ConstantTable.GetInt32(92076));
			InstanceHolder0957.Invoke(this, ConstantTable.GetInt32(92080));
			SupportModule85.Invoke(this, ResourceKeys.GetString(3492));
			InstanceHolder1019.Invoke(this, ConstantTable.GetInt32(92084) != 0);
			ServiceHolder66.Invoke(this, ConstantTable.GetInt32(92088));
			VertexRegistry.Invoke(this, ConstantTable.GetInt32(92092));
			SingletonHolder0892.Invoke(this, ResourceKeys.GetString(87455));
			Relay11.Invoke(this, ConstantTable.GetInt32(92096) != 0);
			Holder1112.Invoke(this, ConstantTable.GetInt32(92100) != 0);
			InstanceHolder412.Invoke(this, ConstantTable.GetInt32(92104) != 0);
			Relay12.Invoke(this, ConstantTable.GetInt32(92108) != 0);
			InstanceHolder0108.Invoke(this, ConstantTable.GetInt32(92112));
			Relay13.Invoke(this, ConstantTable.GetInt32(92116));
			StaticHolder1252.Invoke(this, ConstantTable.GetInt32(92120));
			SingletonHolder0462.Invoke(this, ConstantTable.GetInt32(92124));
			HolderPair105.Invoke(this, ConstantTable.GetSingle(92128));
			Sentinel065.Invoke(this, ConstantTable.GetSingle(92132));
			InstanceHolder12512.Invoke(this, ConstantTable.GetSingle(92136));
			TooltipProvider.Invoke(this, ConstantTable.GetSingle(92140));
			UmberCell.Invoke(this, ConstantTable.GetInt32(92144));
			InstanceHolder86.Invoke(this, ResourceKeys.GetString(56000));
			// The same unchecked cast as for JobFormat, applied here to GCodeEndOfLineChar.
			TokenParser.Invoke(this, (GCodeEndOfLineChar)ConstantTable.GetInt32(92148));
			// A text value is built in steps. The first call starts from InstanceHolder1074
			// applied to one resource string and the InstanceHolder1212 value. Each following call
			// gives Binder a value read from the instance through InstanceHolder1323, the next
			// resource string, and InstanceHolder1212 again. Keep these lines together and in this
			// order, because each later line reads instance state that the earlier lines may have
			// changed.
			InstanceHolder0972.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87490), InstanceHolder1212.Invoke()));
			InstanceHolder0972.Invoke(this, Binder.Invoke(InstanceHolder1323.Invoke(this), ResourceKeys.GetString(71833), InstanceHolder1212.Invoke()));
			InstanceHolder0972.Invoke(this, Binder.Invoke(InstanceHolder1323.Invoke(this), ResourceKeys.GetString(71884), InstanceHolder1212.Invoke()));
			Relay14.Invoke(this, ResourceKeys.GetString(87541));
			// The same stepwise pattern for another value: InstanceHolder1074 starts it, then five
			// Binder steps each combine the value read through IndigoVault with one more resource
			// string.
			StaticHolder1182.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87554), InstanceHolder1212.Invoke()));
			StaticHolder1182.Invoke(this, Binder.Invoke(IndigoVault.Invoke(this), ResourceKeys.GetString(87609), InstanceHolder1212.Invoke()));
			StaticHolder1182.Invoke(this, Binder.Invoke(IndigoVault.Invoke(this), ResourceKeys.GetString(72479), InstanceHolder1212.Invoke()));
			StaticHolder1182.Invoke(this, Binder.Invoke(IndigoVault.Invoke(this), ResourceKeys.GetString(72740), InstanceHolder1212.Invoke()));
			StaticHolder1182.Invoke(this, Binder.Invoke(IndigoVault.Invoke(this), ResourceKeys.GetString(87712), InstanceHolder1212.Invoke()));
			StaticHolder1182.Invoke(this, Binder.Invoke(IndigoVault.Invoke(this), ResourceKeys.GetString(87745), InstanceHolder1212.Invoke()));
			// A two-step version of the pattern, with InstanceHolder0952 supplying the value that
			// is read back.
			SingletonHolder034.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87796), InstanceHolder1212.Invoke()));
			SingletonHolder034.Invoke(this, Binder.Invoke(InstanceHolder0952.Invoke(this), ResourceKeys.GetString(73141), InstanceHolder1212.Invoke()));
			// AmberSlot2 first receives a plain table value. When both flags below are set, it is
			// called four more times, so the last call inside the block decides what it was given
			// last.
			AmberSlot2.Invoke(this, ConstantTable.GetInt32(92152));

			// Both RelayFlags.FirstFlag and RelayFlags.SecondFlag must be true for the nested
			// block to run. If either is false, only the table value above reaches AmberSlot2.
			if (RelayFlags.FirstFlag) {
				if (RelayFlags.SecondFlag) {
					AmberSlot2.Invoke(this, ConstantTable.GetInt32(92156));
					// Passes the sum of two values read from the instance through
					// InstanceHolder0246 and InstanceHolder1246, following the fixed value given
					// just before.
					AmberSlot2.Invoke(this, InstanceHolder0246.Invoke(this) + InstanceHolder1246.Invoke(this));
					// The bracketed term multiplies a Single by JuniperBox and divides by
					// InstanceHolder081 over a Double constant. Because of the Double, the
					// division is done in double arithmetic, and the (int) cast then drops the
					// fraction toward zero. Example: a factor of 1.5, JuniperBox 20 and a divisor
					// of 8 over 2 give 1.5 * 20 / 4 = 7.5, which becomes 7 and is added to the
					// InstanceHolder0246 value. If the divisor works out to zero, the quotient is
					// infinite or NaN, and converting that to int gives an unspecified result in
					// an unchecked context.
					AmberSlot2.Invoke(this, InstanceHolder0246.Invoke(this) + ((int)(ConstantTable.GetSingle(92160) * JuniperBox.Invoke(this) / (InstanceHolder081.Invoke(this) / ConstantTable.GetDouble(92164)))));
					// The same formula with SharedHolder94 as the divisor source and its own
					// constants. Because it runs last on this path, its result is the final value
					// given to AmberSlot2 and replaces the one from the line above.
					AmberSlot2.Invoke(this, InstanceHolder0246.Invoke(this) + ((int)(ConstantTable.GetSingle(92172) * JuniperBox.Invoke(this) / (SharedHolder94.Invoke(this) / ConstantTable.GetDouble(92176)))));
				}
			}

			Relay17.Invoke(this, ConstantTable.GetSingle(92184));
			// This value is derived rather than fixed: the HolderPair077 value read from the
			// instance is scaled by a Single constant. It therefore depends on state set earlier
			// in this constructor and must stay below the steps that set it.
			StaticHolder62.Invoke(this, HolderPair077.Invoke(this) * ConstantTable.GetSingle(92188));
			SharedHolder093.Invoke(this, ConstantTable.GetSingle(92192));
			StaticHolder056.Invoke(this, ConstantTable.GetSingle(92196));
			// Divides the same HolderPair077 value by a Single constant. Float division by zero
			// produces infinity or NaN instead of throwing, so a zero entry would pass such a
			// value on silently.
			WalnutProvider.Invoke(this, HolderPair077.Invoke(this) / ConstantTable.GetSingle(92200));
			InstanceHolder0689.Invoke(this, ConstantTable.GetInt32(92204));
			InstanceHolder0632.Invoke(this, ConstantTable.GetInt32(92208));
			InstanceHolder0595.Invoke(this, ConstantTable.GetInt32(92212));
			InstanceHolder139.Invoke(this, ConstantTable.GetInt32(92216));
			// A nine-step build through InstanceHolder222, reading the value back through
			// InstanceHolder0412 at each Binder step.
			InstanceHolder222.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87843), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(87872), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(87911), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(87960), InstanceHolder1212.Invoke()));
			// The only step in this sequence that goes through ReaderHolder instead of Binder. It
			// passes BoundsCalculator.Value as an extra argument between the resource string and
			// the InstanceHolder1212 value.
			InstanceHolder222.Invoke(this, ReaderHolder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(88023), BoundsCalculator.Value, InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(88094), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(88153), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(88172), InstanceHolder1212.Invoke()));
			InstanceHolder222.Invoke(this, Binder.Invoke(InstanceHolder0412.Invoke(this), ResourceKeys.GetString(88223), InstanceHolder1212.Invoke()));
			// This sequence has no InstanceHolder1074 step to start it. Its first Binder call
			// already reads a value back through Relay15, so it builds on whatever that returns
			// after the constructor's earlier calls.
			SingletonHolder056.Invoke(this, Binder.Invoke(Relay15.Invoke(this), ResourceKeys.GetString(88232), InstanceHolder1212.Invoke()));
			SingletonHolder056.Invoke(this, Binder.Invoke(Relay15.Invoke(this), ResourceKeys.GetString(88287), InstanceHolder1212.Invoke()));
			SingletonHolder056.Invoke(this, Binder.Invoke(Relay15.Invoke(this), ResourceKeys.GetString(88342), InstanceHolder1212.Invoke()));
			SingletonHolder056.Invoke(this, Binder.Invoke(Relay15.Invoke(this), ResourceKeys.GetString(88375), InstanceHolder1212.Invoke()));
			// Reuses two resource keys from the SingletonHolder056 sequence above, 88287 and
			// 88232, but in the opposite order. Its later steps read back through CodecSlot.
			Sentinel046.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88287), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88232), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88450), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88465), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88480), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88499), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88506), InstanceHolder1212.Invoke()));
			Sentinel046.Invoke(this, Binder.Invoke(CodecSlot.Invoke(this), ResourceKeys.GetString(88563), InstanceHolder1212.Invoke()));
			Relay16.Invoke(this, ConstantTable.GetSingle(92220));
			InstanceHolderFortySix.Invoke(this, ResourceKeys.GetString(88590));
			SingletonHolder1325.Invoke(this, ConstantTable.GetSingle(92224));
			Sentinel113.Invoke(this, ConstantTable.GetInt32(92228) != 0);
			// The longest sequence: a starting step followed by eleven Binder steps that read back
			// through InstanceHolder0567, each passing one more resource string.
			InstanceHolder0106.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88597), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88614), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88633), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88652), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88671), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88690), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88709), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88724), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88739), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88754), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88769), InstanceHolder1212.Invoke()));
			InstanceHolder0106.Invoke(this, Binder.Invoke(InstanceHolder0567.Invoke(this), ResourceKeys.GetString(88784), InstanceHolder1212.Invoke()));
			// The same shape again for MaskCompositor: one starting step and then eleven Binder
			// steps that read back through Sentinel035.
			MaskCompositor.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88797), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88816), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88835), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88852), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88869), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88888), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88905), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88918), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88933), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88946), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88959), InstanceHolder1212.Invoke()));
			MaskCompositor.Invoke(this, Binder.Invoke(Sentinel035.Invoke(this), ResourceKeys.GetString(88972), InstanceHolder1212.Invoke()));
			// These last four steps read no instance state and take only ConstantTable values: one
			// boolean from a nonzero test and three Singles.
			SingletonHolder0416.Invoke(this, ConstantTable.GetInt32(92232) != 0);
			SingletonHolder098.Invoke(this, ConstantTable.GetSingle(92236));
			SingletonHolder0782.Invoke(this, ConstantTable.GetSingle(92240));
			SingletonHolder129.Invoke(this, ConstantTable.GetSingle(92244));
		}

		/// <summary>
		/// Every property in this class uses the same wrapper. The getter returns the field and the
		/// setter assigns it. Any exception raised inside either is passed to ErrorReporter, with
		/// the instance from the getter and with both the instance and the offered value from the
		/// setter, and is then rethrown with a bare throw so the original stack trace is kept.
		/// </summary>
		public Guid Id {
			get {
				try {
					return _id;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			// Guid is a value type, so the stored id is a copy and later changes to the caller's
			// variable do not affect it. Guid.Empty is accepted like any other id.
			set {
				try {
					_id = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The name is not checked. Null, and names repeated across profiles, are stored exactly as
		/// given.
		/// </summary>
		public string Name {
			get {
				try {
					return _name;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_name = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Nothing here keeps a single profile marked as default. Setting this to true on one
		/// profile leaves every other profile unchanged, so any one-default rule must be enforced
		/// by the caller.
		/// </summary>
		public bool Default {
			get {
				try {
					return _isDefault;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_isDefault = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Any Guid is accepted, and this class does not check whether it refers to an existing
		/// machine.
		/// </summary>
		public Guid MachineId {
			get {
				try {
					return _machineId;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_machineId = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// A plain int with no lower bound. A width of zero or a negative width is stored as given,
		/// so code that sizes images from it has to check it first.
		/// </summary>
		public int PixelWidth {
			get {
				try {
					return _pixelWidth;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelWidth = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Independent of PixelWidth. Setting one never adjusts the other, so keeping any aspect
		/// ratio is up to the caller.
		/// </summary>
		public int PixelHeight {
			get {
				try {
					return _pixelHeight;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelHeight = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Stored as an int, so a fractional resolution cannot be held. A computed double must be
		/// rounded or cast before it is assigned.
		/// </summary>
		public int ZResolution {
			get {
				try {
					return _zResolution;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zResolution = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// This property computes nothing. Reading it returns whatever was last assigned, so it is
		/// only as current as the last code that set it.
		/// </summary>
		public int CalculatedLayerTime {
			get {
				try {
					return _calculatedLayerTime;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_calculatedLayerTime = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool AntiAliasingSliceView {
			get {
				try {
					return _antiAliasingSliceView;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_antiAliasingSliceView = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The sampling value is stored separately from the AntiAliasingSliceView flag, so it keeps
		/// its value while that flag is false.
		/// </summary>
		public int AntiAliasingSliceViewSampling {
			get {
				try {
					return _antiAliasingSliceViewSampling;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_antiAliasingSliceViewSampling = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Density, cost per liter and currency are three separate values. This class converts no
		/// units and does not check the currency text against any list.
		/// </summary>
		public float ResinDensityGramPerMl {
			get {
				try {
					return _resinDensityGramPerMl;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_resinDensityGramPerMl = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float ResinCostPerLiter {
			get {
				try {
					return _resinCostPerLiter;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_resinCostPerLiter = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string ResinCostCurrency {
			get {
				try {
					return _resinCostCurrency;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_resinCostCurrency = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The property is spelled FilterSpacial, while the separate ExportSpatialFilter flag uses
		/// Spatial. The two are backed by different fields and do not affect each other.
		/// </summary>
		public bool FilterSpacial {
			get {
				try {
					return _filterSpacial;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_filterSpacial = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool DiamondShapePixelSlices {
			get {
				try {
					return _diamondShapePixelSlices;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_diamondShapePixelSlices = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// MaximumBuildAngle and NonCriticalAngle are not ordered against each other here, so
		/// either may be the larger one.
		/// </summary>
		public float MaximumBuildAngle {
			get {
				try {
					return _maximumBuildAngle;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_maximumBuildAngle = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float NonCriticalAngle {
			get {
				try {
					return _nonCriticalAngle;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_nonCriticalAngle = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// BuildTableDistanceLow is not required to be below BuildTableDistanceHigh, because each
		/// setter accepts any float on its own.
		/// </summary>
		public float BuildTableDistanceLow {
			get {
				try {
					return _buildTableDistanceLow;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_buildTableDistanceLow = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float BuildTableDistanceHigh {
			get {
				try {
					return _buildTableDistanceHigh;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_buildTableDistanceHigh = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The dimming wall thickness, percentage and skipped bottom-layer count are stored
		/// independently, and no setter ties one to another.
		/// </summary>
		public float PixelDimmingWallThicknessMm {
			get {
				try {
					return _pixelDimmingWallThicknessMm;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelDimmingWallThicknessMm = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// No clamping is done, so the percentage may be negative or above any expected maximum and
		/// is stored as given.
		/// </summary>
		public float PixelDimmingPct {
			get {
				try {
					return _pixelDimmingPct;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelDimmingPct = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// A negative count of layers to skip is accepted without complaint.
		/// </summary>
		public int PixelDimmingBottomLayersToSkip {
			get {
				try {
					return _pixelDimmingBottomLayersToSkip;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelDimmingBottomLayersToSkip = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// A single float is used for both axes. Negative values are stored as given and are not
		/// rejected.
		/// </summary>
		public float PixelXYCorrectionMm {
			get {
				try {
					return _pixelXYCorrectionMm;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_pixelXYCorrectionMm = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The flag does not create, clear or check the VariableSlices list, and the list keeps its
		/// entries whether the flag is true or false.
		/// </summary>
		public bool VariableSlicing {
			get {
				try {
					return _variableSlicing;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_variableSlicing = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public List<FMachineSlice> VariableSlices {
			get {
				try {
					return _variableSlices;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			// Replaces the stored reference outright, so earlier holders of the old list no longer
			// see the profile's slices. Null is accepted, after which the getter returns null.
			set {
				try {
					_variableSlices = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool FilterWaxSupport {
			get {
				try {
					return _filterWaxSupport;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_filterWaxSupport = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The cocoon size is an int kept apart from the FilterWaxSupport flag, and it is stored
		/// whether or not that flag is set.
		/// </summary>
		public int FilterWaxSupportCocoonSizePixels {
			get {
				try {
					return _filterWaxSupportCocoonSizePixels;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_filterWaxSupportCocoonSizePixels = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// A swath count of zero is accepted, so callers that divide by it need their own guard.
		/// </summary>
		public int NrOfSwaths {
			get {
				try {
					return _nrOfSwaths;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_nrOfSwaths = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// SwathWidth is a float, unlike the integer swath count and interlace factor next to it,
		/// and zero or negative widths are stored unchanged.
		/// </summary>
		public float SwathWidth {
			get {
				try {
					return _swathWidth;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_swathWidth = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int InterlaceFactor {
			get {
				try {
					return _interlaceFactor;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_interlaceFactor = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The scale factor is stored as given. A value of zero or below is accepted, and nothing
		/// here applies it to any geometry.
		/// </summary>
		public float InkjetSupportScaleFactor {
			get {
				try {
					return _inkjetSupportScaleFactor;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_inkjetSupportScaleFactor = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Wall width and wall spacing are separate ints, and no rule here keeps one larger than
		/// the other.
		/// </summary>
		public int InkjetDiamondWallWidthPx {
			get {
				try {
					return _inkjetDiamondWallWidthPx;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_inkjetDiamondWallWidthPx = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int InkjetDiamondWallSpacingPx {
			get {
				try {
					return _inkjetDiamondWallSpacingPx;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_inkjetDiamondWallSpacingPx = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The X and Y flips are independent flags, so setting both is allowed and nothing here
		/// checks the combination.
		/// </summary>
		public bool SliceFlipX {
			get {
				try {
					return _sliceFlipX;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_sliceFlipX = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool SliceFlipY {
			get {
				try {
					return _sliceFlipY;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_sliceFlipY = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The slice file name and image format are free text. The format string is not checked
		/// against any list of image types.
		/// </summary>
		public string SliceFileName {
			get {
				try {
					return _sliceFileName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_sliceFileName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string SliceImageFormat {
			get {
				try {
					return _sliceImageFormat;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_sliceImageFormat = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool ZipExport {
			get {
				try {
					return _zipExport;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zipExport = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Stored even when ZipExport is false, because this class does not tie the two flags
		/// together.
		/// </summary>
		public bool DeleteFolderAfterZip {
			get {
				try {
					return _deleteFolderAfterZip;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_deleteFolderAfterZip = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Job file name and description are free strings, with no path, length or character checks
		/// at this level.
		/// </summary>
		public string PrintJobFileName {
			get {
				try {
					return _printJobFileName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_printJobFileName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string PrintJobDescription {
			get {
				try {
					return _printJobDescription;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_printJobDescription = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The property name carries an underscore, and any JobFormat value, defined or not, is
		/// stored unchanged.
		/// </summary>
		public JobFormat Job_Format {
			get {
				try {
					return _jobFormat;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_jobFormat = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Independent of FilterSpacial, so exporting the spatial filter and applying it are
		/// controlled by different flags.
		/// </summary>
		public bool ExportSpatialFilter {
			get {
				try {
					return _exportSpatialFilter;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_exportSpatialFilter = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Preview width and height are ints with no minimum, so a zero-sized preview is stored
		/// without error.
		/// </summary>
		public int PreviewImageWidth {
			get {
				try {
					return _previewImageWidth;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImageWidth = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int PreviewImageHeight {
			get {
				try {
					return _previewImageHeight;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImageHeight = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string PreviewImageFileName {
			get {
				try {
					return _previewImageFileName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImageFileName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The flag that enables the first preview is separate from its size and file name, which
		/// keep their values while it is off.
		/// </summary>
		public bool PreviewImage {
			get {
				try {
					return _previewImage;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool PreviewImageBgTransparent {
			get {
				try {
					return _previewImageBgTransparent;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImageBgTransparent = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The second preview has its own five settings that mirror the first preview's. Changing
		/// one set never changes the other.
		/// </summary>
		public int PreviewImage2Width {
			get {
				try {
					return _previewImage2Width;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage2Width = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int PreviewImage2Height {
			get {
				try {
					return _previewImage2Height;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage2Height = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string PreviewImage2FileName {
			get {
				try {
					return _previewImage2FileName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage2FileName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool PreviewImage2 {
			get {
				try {
					return _previewImage2;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage2 = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The transparent-background flag of the second preview is independent of the first
		/// preview's flag.
		/// </summary>
		public bool PreviewImage2BgTransparent {
			get {
				try {
					return _previewImage2BgTransparent;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_previewImage2BgTransparent = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The normal exposure time and the bottom exposure time are separate ints, so nothing here
		/// requires one to be longer than the other.
		/// </summary>
		public int ExposureTime {
			get {
				try {
					return _exposureTime;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_exposureTime = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int ExposureTimeBottom {
			get {
				try {
					return _exposureTimeBottom;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_exposureTimeBottom = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// A plain int count, so negative bottom counts are stored without complaint.
		/// </summary>
		public int BottomSlicesAmount {
			get {
				try {
					return _bottomSlicesAmount;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_bottomSlicesAmount = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The off time between layers is an int with no lower bound, so negative values pass
		/// through unchanged.
		/// </summary>
		public int OffTimeBetweenLayers {
			get {
				try {
					return _offTimeBetweenLayers;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_offTimeBetweenLayers = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// An int rather than an enum, so any integer is accepted. This class does not define what
		/// particular values mean.
		/// </summary>
		public int BuildDirection {
			get {
				try {
					return _buildDirection;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_buildDirection = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Lift distance and the three speeds are independent floats, and zero or negative speeds
		/// are stored as given.
		/// </summary>
		public float ZLiftDistance {
			get {
				try {
					return _zLiftDistance;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zLiftDistance = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float ZLiftSpeed {
			get {
				try {
					return _zLiftSpeed;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zLiftSpeed = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float ZLiftSpeedBottom {
			get {
				try {
					return _zLiftSpeedBottom;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zLiftSpeedBottom = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float ZRetractSpeed {
			get {
				try {
					return _zRetractSpeed;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_zRetractSpeed = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The G-code blocks are stored verbatim. No line endings are normalised here, and
		/// GCodeEndOfLinechar is a separate setting that these setters do not apply to the text.
		/// </summary>
		public string GCodeStart {
			get {
				try {
					return _gCodeStart;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodeStart = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string GCodePreSlice {
			get {
				try {
					return _gCodePreSlice;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodePreSlice = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string GCodeSlice {
			get {
				try {
					return _gCodeSlice;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodeSlice = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string GCodeEnd {
			get {
				try {
					return _gCodeEnd;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodeEnd = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The G-code file name is kept apart from SliceFileName and PrintJobFileName, and nothing
		/// here checks that the three differ.
		/// </summary>
		public string GCodeFileName {
			get {
				try {
					return _gCodeFileName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodeFileName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The property name ends in Linechar with a lowercase c, while the field and the enum type
		/// use LineChar. Name-based binding must use the property's exact spelling.
		/// </summary>
		public GCodeEndOfLineChar GCodeEndOfLinechar {
			get {
				try {
					return _gCodeEndOfLineChar;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_gCodeEndOfLineChar = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The flag is stored separately from the program name and title, so those strings may be
		/// null or set whether it is true or false.
		/// </summary>
		public bool StartExternalProgram {
			get {
				try {
					return _startExternalProgram;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_startExternalProgram = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string ExternalProgramName {
			get {
				try {
					return _externalProgramName;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_externalProgramName = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string ExternalProgramTitle {
			get {
				try {
					return _externalProgramTitle;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_externalProgramTitle = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// SLA spot size and wall thickness are independent floats, and no relation between them is
		/// kept here.
		/// </summary>
		public float SlaSpotsizeMm {
			get {
				try {
					return _slaSpotsizeMm;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSpotsizeMm = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float SlaWallThicknessMm {
			get {
				try {
					return _slaWallThicknessMm;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaWallThicknessMm = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The infill values are floats with no clamping, so values below zero or above any
		/// expected maximum are stored as given.
		/// </summary>
		public float SlaInfillPct {
			get {
				try {
					return _slaInfillPct;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaInfillPct = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float SlaInfillPctBottomTop {
			get {
				try {
					return _slaInfillPctBottomTop;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaInfillPctBottomTop = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float SlaOverlapInfillWall {
			get {
				try {
					return _slaOverlapInfillWall;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaOverlapInfillWall = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The SLA bottom layer count is separate from BottomSlicesAmount, and neither setter
		/// updates the other.
		/// </summary>
		public int SlaBottomLayersCount {
			get {
				try {
					return _slaBottomLayersCount;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaBottomLayersCount = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The three SLA speeds are ints stored independently, and zero is accepted for each one.
		/// </summary>
		public int SlaSpeedBottomLayers {
			get {
				try {
					return _slaSpeedBottomLayers;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSpeedBottomLayers = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int SlaSpeedLayers {
			get {
				try {
					return _slaSpeedLayers;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSpeedLayers = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int SlaSpeedTravel {
			get {
				try {
					return _slaSpeedTravel;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSpeedTravel = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The two smoothing flags are independent and may both be set.
		/// </summary>
		public bool SlaSmoothSharpCorners {
			get {
				try {
					return _slaSmoothSharpCorners;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSmoothSharpCorners = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public bool SlaSmoothHatchTransition {
			get {
				try {
					return _slaSmoothHatchTransition;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaSmoothHatchTransition = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The SLA G-code blocks are separate from the GCodeStart, GCodeSlice and GCodeEnd strings,
		/// and setting one set does not change the other.
		/// </summary>
		public string SlaGCodeStart {
			get {
				try {
					return _slaGCodeStart;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaGCodeStart = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string SlaGCodeLayerStart {
			get {
				try {
					return _slaGCodeLayerStart;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaGCodeLayerStart = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string SlaGCodeEnd {
			get {
				try {
					return _slaGCodeEnd;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaGCodeEnd = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The correction values are kept as text and are not parsed here, so a string that is not
		/// a number is stored without error.
		/// </summary>
		public string SlaCoordinateCorrectionX {
			get {
				try {
					return _slaCoordinateCorrectionX;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaCoordinateCorrectionX = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public string SlaCoordinateCorrectionY {
			get {
				try {
					return _slaCoordinateCorrectionY;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaCoordinateCorrectionY = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The on/off flag is independent of the two correction strings, which keep their text
		/// whatever its value.
		/// </summary>
		public bool SlaCoordinateCorrection {
			get {
				try {
					return _slaCoordinateCorrection;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_slaCoordinateCorrection = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The name starts with a lowercase letter, unlike the other properties. Because C# member
		/// names are case-sensitive, code that binds by name must match it exactly.
		/// </summary>
		public int delayTimeBeforeSolidify {
			get {
				try {
					return _delayTimeBeforeSolidify;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_delayTimeBeforeSolidify = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int delayTimeAfterSolidify {
			get {
				try {
					return _delayTimeAfterSolidify;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_delayTimeAfterSolidify = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// All five timing properties in this group are unvalidated ints, so negative delays are
		/// stored as given.
		/// </summary>
		public int delayTimeAsLiftedTop {
			get {
				try {
					return _delayTimeAsLiftedTop;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_delayTimeAsLiftedTop = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public int resumeLayerTime {
			get {
				try {
					return _resumeLayerTime;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_resumeLayerTime = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The air-pump delay is one more unvalidated int and is not linked to any of the other
		/// delays.
		/// </summary>
		public int delayTimeForAirPump {
			get {
				try {
					return _delayTimeForAirPump;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_delayTimeForAirPump = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Toggling the flag leaves the three scale values unchanged, so they keep their values
		/// while correction is off.
		/// </summary>
		public bool ShrinkageScaleCorrection {
			get {
				try {
					return _shrinkageScaleCorrection;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_shrinkageScaleCorrection = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Each axis scale is a separate float. A scale of zero or a negative scale is accepted,
		/// and this class never applies it.
		/// </summary>
		public float ShrinkageScaleX {
			get {
				try {
					return _shrinkageScaleX;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_shrinkageScaleX = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		public float ShrinkageScaleY {
			get {
				try {
					return _shrinkageScaleY;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_shrinkageScaleY = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// The Z scale follows the same rules as X and Y, and setting any one axis leaves the other
		/// two untouched.
		/// </summary>
		public float ShrinkageScaleZ {
			get {
				try {
					return _shrinkageScaleZ;
				}
				catch (Exception ex) {
					ErrorReporter.ReportGetError(ex, this);
					throw;
				}
			}
			set {
				try {
					_shrinkageScaleZ = value;
				}
				catch (Exception ex2) {
					ErrorReporter.ReportSetError(ex2, this, value);
					throw;
				}
			}
		}
	}
}
