/*
 * Builds the root compile-time scope for VBA code and pairs it with a RuntimeVBAEnvironment that
 * receives most of its settings. Construction runs in a fixed order: the standard library is
 * registered, then the conditional-compilation constants, then the runtime is created. Library
 * functions, predefined enums and constants are added to the environment's standard-library
 * category and, for most of them, to a "VBA" container tree. Projects are children in the project
 * category: the first project in an environment registers the COM GUID list, and removing the last
 * one clears it unless a procedure is still running. Resolve tries conditional-compile constants,
 * direct children, the VBA tree and a fallback "default" constant, in an order that depends on the
 * binding context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VBARuntime.Runtime;
using VBAEngine.Compiler.Model.Node;

using VBARuntime.Model;
using VBARuntime.Util;
using VBAEngine;
using VBAEngine.Compiler.Model.StandardLibrary;
using VBAEngine.Interop;
using VBAEngine.Util;


namespace VBAEngine.Compiler.Model
{
	/// <summary>
	/// As the root scope it has no enclosing scope, project or declared type, and its name is
	/// empty. It reports itself as member-scoping, but both member-access lookups return null.
	/// </summary>
	public class VBAEnvironment : CategorizedScopeEntity, System.IDisposable, IMemberScopingEntity, IMemberAccessEntity
	{
		/// <summary>
		/// Returns the live dictionary rather than a copy, so entries a caller adds become visible
		/// to Resolve in the ConditionalCompile context. Keys compare case-insensitively.
		/// </summary>
		public Dictionary<string, object> GetCCConsts()
		{
			return ccConsts;
		}
		private IEntity GetDefaultConstEntity()
		{
			// Created once on first use and then reused. It is a Long constant named "default"
			// with Friend access and value 0, and Resolve reaches it only after children and
			// LibVBA have failed to match.
			defaultEntity = defaultEntity ?? new Const(this, "default", DeclaredType.GetLongType(), AccessLevel.Friend, 0);
			return defaultEntity;
		}

		/// <summary>
		/// Category indexes passed to the base constructor. Projects are stored under 0 and every
		/// standard-library entity under 1, so the two groups are kept as separate child
		/// collections.
		/// </summary>
		public const int CATEGORY_PROJECT = 0;
		public const int CATEGORY_STANDARD_LIBRARY = 1;
		private static int[] CategoryTypes = new int[] {CATEGORY_PROJECT, CATEGORY_STANDARD_LIBRARY};

		/// <summary>
		/// Each mode switches steps on or off through the Needs* predicates. For example, ParseOnly
		/// makes NeedsInitializingModel and NeedsExecutingProcedure false, Normal alone makes
		/// UsesDynamicMethod true, and the two VBA modes and the two CIL modes make NeedsDebugging
		/// true.
		/// </summary>
		public enum OutputType
		{
			Normal,
			Exe,
			CILDebug,
			CILDetailDebug,
			VBADebug,
			VBABreakDebug,
			CompileOnly,
			ParseOnly,
			MemberAccess
		};

		/// <summary>
		/// Runs once before the type is first used. It stores the engine's COM helpers in static
		/// delegate slots on VBARuntime.Util.VBAInteropUtil, so runtime code that calls through
		/// those slots reaches ComUtil, ComEventHandler and CustomITypeInfo. Every environment
		/// instance shares these assignments.
		/// </summary>
		static VBAEnvironment()
		{
			VBARuntime.Util.VBAInteropUtil.CreateComEventHandler = new Delegate_CreateComEventHandler(ComEventHandler.CreateComEventHandler);
			VBARuntime.Util.VBAInteropUtil.CreateCustomITypeInfoFunction = new Delegate_CreateCustomITypeInfoFunction(CustomITypeInfo.CreateCustomITypeInfo);
			VBARuntime.Util.VBAInteropUtil.LateLetFunction = new Delegate_LateLetFunction(ComUtil.LateLet);
			VBARuntime.Util.VBAInteropUtil.LateSetFunction = new Delegate_LateSetFunction(ComUtil.LateSet);
			VBARuntime.Util.VBAInteropUtil.LateGetFunction = new Delegate_LateGetFunction(ComUtil.LateGet);
			VBARuntime.Util.VBAInteropUtil.LateCallFunction = new Delegate_LateCallFunction(ComUtil.LateCall);
			VBARuntime.Util.VBAInteropUtil.EarlyGetFunction = new Delegate_EarlyGetFunction(ComUtil.EarlyGet);
			VBARuntime.Util.VBAInteropUtil.EarlyCallFunction = new Delegate_EarlyCallFunction(ComUtil.EarlyCall);
            VBARuntime.Util.VBAInteropUtil.HasMemberFunction = new Delegate_HasMember(ComUtil.HasMember);
            VBARuntime.Util.VBAInteropUtil.HasMemberIdFunction = new Delegate_HasMemberId(ComUtil.HasMemberId);
            VBARuntime.Util.VBAInteropUtil.CreateIEnumVARIANTEnumeratorFunction = new Delegate_CreateIEnumVARIANTEnumeratorFunction(ComUtil.CreateIEnumVARIANTEnumerator);
			VBARuntime.Util.VBAInteropUtil.CreateVBAComObjectFromObjectFunction = new Delegate_CreateVBAComObjectFromObject(ComUtil.CreateVBAComObjectFromObject);
			VBARuntime.Util.VBAInteropUtil.CreateIVBAComObjectFunction = new Delegate_CreateIVBAComObject(ComUtil.CreateIVBAComObject);
			VBARuntime.Util.VBAInteropUtil.CoCreateInstanceFunction = new Delegate_CoCreateInstance(ComUtil.CoCreateInstance);
			VBARuntime.Util.VBAInteropUtil.IsTypeOfRuntimeModuleBaseFunction = new Delegate_IsTypeOfRuntimeModuleBase(ComUtil.IsTypeOfRuntimeModuleBase);
			VBARuntime.Util.VBAInteropUtil.IsTypeOfIUnknownFunction = new Delegate_IsTypeOfIUnknown(ComUtil.IsTypeOfIUnknown);
			VBARuntime.Util.VBAInteropUtil.IsIDispatchFunction = new Delegate_IsIDispatch(ComUtil.IsIDispatch);
            VBARuntime.Util.VBAInteropUtil.ClearComCacheFunction = new Delegate_ClearComCache(ComUtil.ClearComCache);
			VBARuntime.Util.VBAInteropUtil.RegistGUIDFunction = new Delegate_RegistGUID(ComUtil.RegistGUID);
            VBARuntime.Util.VBAInteropUtil.GetGUIDStringFunction = new Delegate_GetGUIDString(ComUtil.GetGUIDString);
            VBARuntime.Util.VBAInteropUtil.HasGUIDFunction = new Delegate_HasGUID(ComUtil.HasGUID);
            VBARuntime.Util.VBAInteropUtil.GetComObjectNameFunction = new Delegate_GetComObjectName(ComUtil.GetComObjectName);
        }

        /// <summary>
        /// Assigned last in the constructor and set to null by Dispose. Wrappers that test for null
        /// return "", false or an empty string once the environment is disposed.
        /// </summary>
        public RuntimeVBAEnvironment Runtime { get; private set;}

		/// <summary>
		/// Case-insensitive, so "#If VBA7" and "#If Vba7" find the same entry.
		/// </summary>
		private Dictionary<string, object> ccConsts = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Maps a variant-returning library function to its "$" string form. Only the key is ever
		/// added to the scope, and the value is returned on request by GetStringFunctionEntity.
		/// </summary>
		private Dictionary<IEntity, IEntity> stringFunctions = new Dictionary<IEntity, IEntity>();

		/// <summary>
		/// Root of the "VBA" container tree built by InitStandardLibrary. Resolve falls back to it
		/// in every binding context.
		/// </summary>
		EntityContainer LibVBA;

		IEntity defaultEntity;

		/// <summary>
		/// Recorded by SetGlobalObject. FormTlbInfo is likewise recorded by SetFormGlobalObject,
		/// while MSOTlbInfo is only assigned from outside.
		/// </summary>
		public TypeLibInfo GlobalTlbInfo { get; set; }
		public TypeLibInfo MSOTlbInfo { get; set; }
		public TypeLibInfo FormTlbInfo { get; set; }

		/// <summary>
		/// Private, so instances come only from CreateEnvironment. Runtime is still null when
		/// OutputMode is assigned here, so the setter does not forward anything yet. The library
		/// and the conditional-compile constants are complete before the runtime object exists.
		/// </summary>
		private VBAEnvironment() : base(null, "", CategoryTypes)
		{
            initializedGUIDList = false;
            ParseOutputMode = CompilerUtil.ParseOutputType.None;
			OutputMode = OutputType.Normal;
			InitStandardLibrary();
			InitCCConsts();
			this.ShowRuntimeExceptionDialog = false;
			MacroErrInfoUtil.UpdateIsLogging();

			Runtime = new RuntimeVBAEnvironment();
		}

		public static VBAEnvironment CreateEnvironment()
		{
			return new VBAEnvironment();
		}

		/// <summary>
		/// Forwards straight to Runtime without a null check.
		/// </summary>
		public bool UsesVBACollection
		{
			get { return Runtime.UsesVBACollection; }
			set { Runtime.UsesVBACollection = value; }
		}
		/// <summary>
		/// Reads return "" after Dispose, and writes at that point are ignored.
		/// </summary>
		public string ApplicationName
		{
			get
			{
				if (Runtime == null)
				{
					return "";
				}
				return Runtime.ApplicationName;
			}
			set
			{
				if (Runtime != null)
				{
					Runtime.ApplicationName = value;
				}
			}
		}
		public CompilerUtil.ParseOutputType ParseOutputMode { get; set; }
		public OutputType OutputMode
		{
			get { return m_outputMode; }
			// Only switching into a VBA debug mode is forwarded, setting the runtime flag to true.
			// Moving to another mode leaves whatever the runtime flag already holds.
			set
			{
				m_outputMode = value;
				if (Runtime != null)
				{
					if (IsVBADebugMode())
					{
						Runtime.IsVBADebugMode = true;
					}
				}
			}
		}
		/// <summary>
		/// True only for VBADebug and VBABreakDebug.
		/// </summary>
		public bool IsVBADebugMode()
		{
			switch (OutputMode)
			{
				case OutputType.VBADebug:
				case OutputType.VBABreakDebug:
                    return true;
				default:
					return false;
			}
		}
		public string VBADebugFolder
		{
			// Write-only. The value reaches the runtime only if a VBA debug mode or
			// VBADebugCompileExtractFiles is already set, so those must be assigned before this
			// folder or the folder is dropped.
			set
			{
				if (IsVBADebugMode() || VBADebugCompileExtractFiles)
				{
					if (Runtime != null)
					{
						Runtime.VBADebugFolder = value;
					}
				}
			}
		}
		/// <summary>
		/// Returns an empty string when disposed or when no project is given. Otherwise the runtime
		/// derives the folder from the project's book name for logging.
		/// </summary>
		public string CreateVBAFolder(Project proj)
		{
			if (Runtime == null || proj == null)
			{
				return string.Empty;
			}
			return Runtime.CreateVBAFolder(proj.GetBookNameForLog());
		}
		public bool VBADebugInnerVariable { get; set; }
		public bool VBADebugBreakWorkbookOpen { get; set; }
		public bool VBADebugCompileExtractFiles { get; set; }
		/// <summary>
		/// Reads as false after Dispose, and writes at that point are ignored.
		/// </summary>
		public bool StackProcedureTrace
		{
			get
			{
				if (Runtime != null)
				{
					return Runtime.StackProcedureTrace;
				}
				return false;
			}
			set
			{
				if (Runtime != null)
				{
					Runtime.StackProcedureTrace = value;
				}
			}
		}
		public bool ExhaustiveGenerateILErrors{ get; set; }
		public bool ShowRuntimeExceptionDialog{ get; set; }

		/// <summary>
		/// Converts the compile-time project to its runtime counterpart, where a null project
		/// becomes a null runtime project. Does nothing after Dispose.
		/// </summary>
		public void ShowMessageBox(VBARuntimeException ex, Project prj)
		{
			if (Runtime != null)
			{
				RuntimeProject runPrj = (prj == null) ? null : prj.Runtime;
				Runtime.ShowMessageBox(ex, runPrj);
			}
		}

		/// <summary>
		/// Dispose suppresses finalization first, so an explicit Dispose stops this finalizer from
		/// running later.
		/// </summary>
		~VBAEnvironment()
		{
			Dispose();
		}

		/// <summary>
		/// The runtime is torn down before the projects: global objects are cleared, any form
		/// global is reset, then the runtime is disposed and nulled, so that block runs only once.
		/// The GUID list is cleared only if this environment registered it.
		/// </summary>
		public virtual void Dispose()
		{
			GC.SuppressFinalize(this);
			if (Runtime != null)
			{
				Runtime.ClearGlobalObjects();
				if (Runtime.GetFormGlobalObject() != null)
				{
					Runtime.SetFormGlobalObject(null);
				}
				Runtime.Dispose();
				Runtime = null;
			}

			// Children in the project category are added only by CreateProject, which always adds
			// a Project, so the cast matches.
			foreach (IEntity project in this.Projects)
			{
				((Project)project).Dispose();
			}
            if (initializedGUIDList)
            {
                ComUtil.ClearGUIDList();
                initializedGUIDList = false;
            }
		}

		private void InitStandardLibrary()
		{
			// Each category container is filled below. Entities added with a null container are
			// registered only in the standard-library category, not in LibVBA; examples are Input,
			// Array, LBound, UBound, StrPtr and VarPtr.
			LibVBA = new EntityContainer(this, "VBA");
			LibVBA.CreateChildContainer("Constants");
			EntityContainer StringsCategory = LibVBA.CreateChildContainer("Strings");
			EntityContainer ConversionCategory = LibVBA.CreateChildContainer("Conversion");
			EntityContainer FileSystemCategory = LibVBA.CreateChildContainer("FileSystem");
			EntityContainer DateTimeCategory = LibVBA.CreateChildContainer("DateTime");
			EntityContainer InformationCategory = LibVBA.CreateChildContainer("Information");
			EntityContainer InteractionCategory = LibVBA.CreateChildContainer("Interaction");
			EntityContainer MathCategory = LibVBA.CreateChildContainer("Math");
			EntityContainer FinancialFunctionCategory = LibVBA.CreateChildContainer("Financial");
			EntityContainer GlobalCategory = LibVBA.CreateChildContainer("Global");

			// Enum types and their members go directly under the LibVBA root rather than into a
			// category container.
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_FormShowConstants, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbAppWinStyle, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbCalendar, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbCallType, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbCompareMethod, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbDateTimeFormat, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbDayOfWeek, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbFileAttribute, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbFirstWeekOfYear, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbIMEStatus, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbMsgBoxResult, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbMsgBoxStyle, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbQueryClose, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbStrConv, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbTriState, LibVBA);
			InitPredefinedEnums(PredefinedEnumsEntity.EnumType.T_VbVarType, LibVBA);

			AddStandardLibrary(new CBoolFunction(this), ConversionCategory);
			AddStandardLibrary(new CByteFunction(this), ConversionCategory);
			AddStandardLibrary(new CCurFunction(this), ConversionCategory);
			AddStandardLibrary(new CDateFunction(this), ConversionCategory);
			AddStandardLibrary(new CVDateFunction(this), ConversionCategory);
			AddStandardLibrary(new CDblFunction(this), ConversionCategory);
			AddStandardLibrary(new CDecFunction(this), ConversionCategory);
			AddStandardLibrary(new CIntFunction(this), ConversionCategory);
			AddStandardLibrary(new CLngFunction(this), ConversionCategory);
			AddStandardLibrary(new CLngLngFunction(this), ConversionCategory);
			AddStandardLibrary(new CLngPtrFunction(this), ConversionCategory);
			AddStandardLibrary(new CSngFunction(this), ConversionCategory);
			AddStandardLibrary(new CStrFunction(this), ConversionCategory);
			AddStandardLibrary(new CVarFunction(this), ConversionCategory);
			AddStandardLibrary(new CVErrFunction(this), ConversionCategory);
			// For paired functions only the variant form such as Error enters the scope, and the
			// "$" form is recorded against it. Mid$ and MidB$ below are instead registered as
			// ordinary entities of their own.
			AddStringFunctionEntity(new ErrorFunction(this), new ErrorDollarFunction(this), ConversionCategory);
			AddStandardLibrary(new FixFunction(this), ConversionCategory);
			AddStringFunctionEntity(new HexFunction(this), new HexDollarFunction(this), ConversionCategory);
			AddStandardLibrary(new IntFunction(this), ConversionCategory);
			AddStringFunctionEntity(new OctFunction(this), new OctDollarFunction(this), ConversionCategory);
			AddStringFunctionEntity(new StrFunction(this), new StrDollarFunction(this), ConversionCategory);
			AddStandardLibrary(new ValFunction(this), ConversionCategory);

			AddStandardLibrary(new DateAddFunction(this), DateTimeCategory);
			AddStandardLibrary(new DateDiffFunction(this), DateTimeCategory);
			AddStandardLibrary(new DatePartFunction(this), DateTimeCategory);
			AddStandardLibrary(new DateSerialFunction(this), DateTimeCategory);
			AddStandardLibrary(new DateValueFunction(this), DateTimeCategory);
			AddStandardLibrary(new DayFunction(this), DateTimeCategory);
			AddStandardLibrary(new HourFunction(this), DateTimeCategory);
			AddStandardLibrary(new MinuteFunction(this), DateTimeCategory);
			AddStandardLibrary(new MonthFunction(this), DateTimeCategory);
			AddStandardLibrary(new SecondFunction(this), DateTimeCategory);
			AddStandardLibrary(new TimeSerialFunction(this), DateTimeCategory);
			AddStandardLibrary(new TimeValueFunction(this), DateTimeCategory);
			AddStandardLibrary(new WeekdayFunction(this), DateTimeCategory);
			AddStandardLibrary(new YearFunction(this), DateTimeCategory);
			AddStandardLibrary(new CalendarFunction(this), DateTimeCategory);
			AddStringFunctionEntity(new DateFunction(this), new DateDollarFunction(this), DateTimeCategory);
			AddStandardLibrary(new NowFunction(this), DateTimeCategory);
			AddStringFunctionEntity(new TimeFunction(this), new TimeDollarFunction(this), DateTimeCategory);
			AddStandardLibrary(new TimerFunction(this), DateTimeCategory);

			AddStringFunctionEntity(new CurDirFunction(this), new CurDirDollarFunction(this), FileSystemCategory);
			AddStandardLibrary(new DirFunction(this), FileSystemCategory);
			AddStandardLibrary(new EOFFunction(this), FileSystemCategory);
			AddStandardLibrary(new FileAttrFunction(this), FileSystemCategory);
			AddStandardLibrary(new FileDateTimeFunction(this), FileSystemCategory);
			AddStandardLibrary(new FileLenFunction(this), FileSystemCategory);
			AddStandardLibrary(new FreeFileFunction(this), FileSystemCategory);
			AddStandardLibrary(new LocFunction(this), FileSystemCategory);
			AddStandardLibrary(new LOFFunction(this), FileSystemCategory);
			AddStandardLibrary(new SeekFunction(this), FileSystemCategory);
			AddStandardLibrary(new ChDirFunction(this), FileSystemCategory);
			AddStandardLibrary(new ChDriveFunction(this), FileSystemCategory);
			AddStandardLibrary(new FileCopyFunction(this), FileSystemCategory);
			AddStandardLibrary(new KillFunction(this), FileSystemCategory);
			AddStandardLibrary(new MkDirFunction(this), FileSystemCategory);
			AddStandardLibrary(new RmDirFunction(this), FileSystemCategory);
			AddStandardLibrary(new SetAttrFunction(this), FileSystemCategory);

			AddStandardLibrary(new InputFunction(this), null);
			AddStandardLibrary(new InputBFunction(this), null);



			AddStandardLibrary(new DDBFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new FVFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new IPmtFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new IRRFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new MIRRFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new NPerFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new NPVFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new PmtFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new PPmtFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new PVFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new RateFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new SLNFunction(this), FinancialFunctionCategory);
			AddStandardLibrary(new SYDFunction(this), FinancialFunctionCategory);




			AddStandardLibrary(new IsArrayFunction(this), InformationCategory);
			AddStandardLibrary(new IsDateFunction(this), InformationCategory);
			AddStandardLibrary(new IsEmptyFunction(this), InformationCategory);
			AddStandardLibrary(new IsErrorFunction(this), InformationCategory);
			AddStandardLibrary(new IsMissingFunction(this), InformationCategory);
			AddStandardLibrary(new IsNullFunction(this), InformationCategory);
			AddStandardLibrary(new IsNumericFunction(this), InformationCategory);
			AddStandardLibrary(new IsObjectFunction(this), InformationCategory);
			AddStandardLibrary(new TypeNameFunction(this), InformationCategory);
			AddStandardLibrary(new VarTypeFunction(this), InformationCategory);
			AddStandardLibrary(new ArrayFunction(this), null);
			AddStandardLibrary(new LBoundFunction(this), null);
			AddStandardLibrary(new UBoundFunction(this), null);
			AddStandardLibrary(new IMEStatusFunction(this), InformationCategory);
			AddStandardLibrary(new QBColorFunction(this), InformationCategory);
			AddStandardLibrary(new RGBFunction(this), InformationCategory);



			AddStandardLibrary(new CallByNameFunction(this), InteractionCategory);
			AddStandardLibrary(new ChooseFunction(this), InteractionCategory);
			AddStringFunctionEntity(new CommandFunction(this), new CommandSFunction(this), InteractionCategory);
			AddStandardLibrary(new CreateObjectFunction(this), InteractionCategory);
			AddStandardLibrary(new DoEventsFunction(this), InteractionCategory);
			AddStringFunctionEntity(new EnvironFunction(this), new EnvironSFunction(this), InteractionCategory);
			AddStandardLibrary(new GetAllSettingsFunction(this), InteractionCategory);
			// GetAttr is placed in the FileSystem container even though it sits among the
			// Interaction entries.
			AddStandardLibrary(new GetAttrFunction(this), FileSystemCategory);
			AddStandardLibrary(new GetObjectFunction(this), InteractionCategory);
			AddStandardLibrary(new GetSettingFunction(this), InteractionCategory);
			AddStandardLibrary(new IIfFunction(this), InteractionCategory);
			AddStandardLibrary(new InputBoxFunction(this), InteractionCategory);
			AddStandardLibrary(new MsgBoxFunction(this), InteractionCategory);
			AddStandardLibrary(new PartitionFunction(this), InteractionCategory);
			AddStandardLibrary(new ShellFunction(this), InteractionCategory);
			AddStandardLibrary(new SwitchFunction(this), InteractionCategory);
			AddStandardLibrary(new AppActivateFunction(this), InteractionCategory);
			AddStandardLibrary(new BeepFunction(this), InteractionCategory);
			AddStandardLibrary(new DeleteSettingFunction(this), InteractionCategory);
			AddStandardLibrary(new SaveSettingFunction(this), InteractionCategory);
			AddStandardLibrary(new SendKeysFunction(this), InteractionCategory);
			AddStandardLibrary(new LoadPictureFunction(this), null);
			AddStandardLibrary(new SavePictureFunction(this), null);
			AddStandardLibrary(new StrPtrFunction(this), null);
			AddStandardLibrary(new VarPtrFunction(this), null);



			AddStandardLibrary(new AbsFunction(this), MathCategory);
			AddStandardLibrary(new AtnFunction(this), MathCategory);
			AddStandardLibrary(new CosFunction(this), MathCategory);
			AddStandardLibrary(new ExpFunction(this), MathCategory);
			AddStandardLibrary(new LogFunction(this), MathCategory);
			AddStandardLibrary(new RndFunction(this), MathCategory);
			AddStandardLibrary(new RoundFunction(this), MathCategory);
			AddStandardLibrary(new SgnFunction(this), MathCategory);
			AddStandardLibrary(new SinFunction(this), MathCategory);
			AddStandardLibrary(new SqrFunction(this), MathCategory);
			AddStandardLibrary(new TanFunction(this), MathCategory);
			AddStandardLibrary(new RandomizeFunction(this), MathCategory);



			AddStandardLibrary(new AscFunction(this), StringsCategory);
			AddStandardLibrary(new AscWFunction(this), StringsCategory);
			AddStandardLibrary(new AscBFunction(this), StringsCategory);
			AddStringFunctionEntity(new ChrFunction(this), new ChrDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new ChrBFunction(this), new ChrBDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new ChrWFunction(this), new ChrWDollarFunction(this), StringsCategory);
			AddStandardLibrary(new FilterFunction(this), StringsCategory);
			AddStandardLibrary(new FormatCurrencyFunction(this), StringsCategory);
			AddStandardLibrary(new FormatDateTimeFunction(this), StringsCategory);
			AddStandardLibrary(new FormatNumberFunction(this), StringsCategory);
			AddStandardLibrary(new FormatPercentFunction(this), StringsCategory);
			AddStandardLibrary(new InStrFunction(this), StringsCategory);
			AddStandardLibrary(new InStrBFunction(this), StringsCategory);
			AddStandardLibrary(new InStrRevFunction(this), StringsCategory);
			AddStandardLibrary(new JoinFunction(this), StringsCategory);
			AddStringFunctionEntity(new LCaseFunction(this), new LCaseDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new LeftFunction(this), new LeftDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new LeftBFunction(this), new LeftBDollarFunction(this), StringsCategory);
			AddStandardLibrary(new LenFunction(this), StringsCategory);
			AddStandardLibrary(new LenBFunction(this), StringsCategory);
			AddStringFunctionEntity(new FormatFunction(this), new FormatDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new LTrimFunction(this), new LTrimDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new RTrimFunction(this), new RTrimDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new TrimFunction(this), new TrimDollarFunction(this), StringsCategory);
			AddStandardLibrary(new MidFunction(this), StringsCategory);
			AddStandardLibrary(new MidDollarFunction(this), StringsCategory);
			AddStandardLibrary(new MidBFunction(this), StringsCategory);
			AddStandardLibrary(new MidBDollarFunction(this), StringsCategory);
			AddStandardLibrary(new MonthNameFunction(this), StringsCategory);
			AddStandardLibrary(new ReplaceFunction(this), StringsCategory);
			AddStringFunctionEntity(new RightFunction(this), new RightDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new RightBFunction(this), new RightBDollarFunction(this), StringsCategory);
			AddStringFunctionEntity(new SpaceFunction(this), new SpaceDollarFunction(this), StringsCategory);
			AddStandardLibrary(new SplitFunction(this), StringsCategory);
			AddStandardLibrary(new StrCompFunction(this), StringsCategory);
			AddStandardLibrary(new StrConvFunction(this), StringsCategory);
			AddStringFunctionEntity(new StringFunction(this), new StringDollarFunction(this), StringsCategory);
			AddStandardLibrary(new StrReverseFunction(this), StringsCategory);
			AddStringFunctionEntity(new UCaseFunction(this), new UCaseDollarFunction(this), StringsCategory);
			AddStandardLibrary(new WeekdayNameFunction(this), StringsCategory);

            // Each constant group and each of its members is added under the LibVBA root, like the
            // enums.
            InitPredefinedConstants(new ColorConstantsEntity(this), LibVBA);
            InitPredefinedConstants(new ConstantsEntity(this), LibVBA);
			InitPredefinedConstants(new KeyCodeConstantsEntity(this), LibVBA);
			InitPredefinedConstants(new SystemColorConstantsEntity(this), LibVBA);
			AddStandardLibrary(new LoadFunction(this), GlobalCategory);
			AddStandardLibrary(new UnloadFunction(this), GlobalCategory);
			AddStandardLibrary(new UserFormsFunction(this), GlobalCategory);
		}

		/// <summary>
		/// Registers the group entity and then each member in both the standard-library category
		/// and the container, so a member name can resolve without the group name.
		/// </summary>
		private void InitPredefinedConstants(PredefinedConstantsEntity entity, EntityContainer container)
		{
			AddStandardLibrary(entity, container);
			foreach (KeyValuePair<string, PredefinedConstantEntity> kv in entity.Members)
			{
				AddStandardLibrary(kv.Value, container);
			}
		}
		/// <summary>
		/// Builds the enum entity from its type, then registers it and each of its members the same
		/// way as constant groups.
		/// </summary>
		private void InitPredefinedEnums(PredefinedEnumsEntity.EnumType type, EntityContainer container)
		{
			PredefinedEnumsEntity entity = new PredefinedEnumsEntity(this, type);
			AddStandardLibrary(entity, container);
			foreach (KeyValuePair<string, PredefinedEnumsMemberEntity> kv in entity.Members)
			{
				AddStandardLibrary(kv.Value, container);
			}
		}
		/// <summary>
		/// Every entity goes into the standard-library category. Container registration is skipped
		/// when container is null.
		/// </summary>
		private void AddStandardLibrary(IEntity entity, EntityContainer container)
		{
			AddChild(CATEGORY_STANDARD_LIBRARY, entity, null);
			if (container != null)
			{
				container.AddEntity(entity);
			}
		}
		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so this runs once, from the constructor. The
		/// four names all map to true.
		/// </summary>
		private void InitCCConsts()
		{
			GetCCConsts().Add("Vba6", true);
			GetCCConsts().Add("Vba7", true);
			GetCCConsts().Add("Win32", true);
			GetCCConsts().Add("JUSTCalc", true);
		}

		/// <summary>
		/// The environment is its own root, so entities that walk up to their environment stop
		/// here.
		/// </summary>
		public override VBAEnvironment GetEnvironment()
		{
			return this;
		}

		/// <summary>
		/// Static, so it is shared by every environment and never reset. The first project created
		/// in the process is named "VBAProject0" and the next "VBAProject1", even when they belong
		/// to different environments.
		/// </summary>
		private static long projectCounter = 0;
		/// <summary>
		/// The caller's projectName is passed separately from the generated entity name. The first
		/// project in this environment triggers ComUtil.RegistGUID(null) once, and
		/// initializedGUIDList records that until Dispose or DeleteProject clears it.
		/// </summary>
		public Project CreateProject(string projectName)
		{
			string entityName = "VBAProject" + projectCounter;
			projectCounter++;
			Project project = new Project(this, entityName, projectName);
			AddChild(CATEGORY_PROJECT, project, null, false);
            if (!initializedGUIDList)
            {
                ComUtil.RegistGUID(null);
                initializedGUIDList = true;
            }
            return project;
		}

		public void DeleteProject(Project project)
		{
			// Read before Dispose: disposing the project removes it from the runtime, which clears
			// ActiveProject when it is the active one.
			RuntimeProject runActivePrj = (Runtime == null) ? null : Runtime.ActiveProject;
			RemoveChild(CATEGORY_PROJECT, project, false);
			project.Dispose();
            // The list is cleared only when the last project is gone. If the previously active
            // runtime project was still executing a procedure, the list and its flag stay set, so
            // a later CreateProject does not register again.
            if (Projects.Count == 0) {
                bool needsClearGUIDList = true;
                if (runActivePrj != null && runActivePrj.ExecutingProcedure) {
                    needsClearGUIDList = false;
                }
                if (needsClearGUIDList && initializedGUIDList) {
                    ComUtil.ClearGUIDList();
                    initializedGUIDList = false;
                }
            }
		}
		/// <summary>
		/// True between the GUID registration in CreateProject and ClearGUIDList in DeleteProject
		/// or Dispose.
		/// </summary>
		private bool initializedGUIDList;

		/// <summary>
		/// A live view of the project category, not a snapshot.
		/// </summary>
		public EntityCollection Projects
		{
			get { return GetChildren(CATEGORY_PROJECT); }
		}

		public override IDeclaredType GetDeclaredType()
		{
			return null;
		}

		public override Project GetProject()
		{
			return null;
		}

		public override string GetScopeName()
		{
			return "";
		}

		public override IScope GetEnclosingScope()
		{
			return null;
		}

		/// <summary>
		/// The same runtime-callable wrapper for the pointer is registered three times: under the
		/// type library key with the given interface GUID, under that key with Guid.Empty in braces
		/// ("B") format, and under an empty library name with that same GUID. tlb must be non-null
		/// because ToKey is called on it, and GlobalTlbInfo is recorded only after all three
		/// registrations.
		/// </summary>
		public void SetGlobalObject(string interfaceGuid, IntPtr globalPtr, TypeLibInfo tlb)
		{
			object global = Marshal.GetObjectForIUnknown(globalPtr);
			Runtime.SetGlobalObject(tlb.ToKey(), interfaceGuid, global);
			string globalGuid = Guid.Empty.ToString("B");
			Runtime.SetGlobalObject(tlb.ToKey(), globalGuid, global);
			Runtime.SetGlobalObject(string.Empty, globalGuid, global);

			GlobalTlbInfo = tlb;
        }

        public bool HasGlobalObject() {
            return Runtime.HasGlobalObject();
        }

		public void SetFormGlobalObject(IntPtr globalPtr, TypeLibInfo tlb)
		{
			// GetObjectForIUnknown as SetGlobalObject (GetUniqueObjectForIUnknown is missing on Mono).
			object form = Marshal.GetObjectForIUnknown(globalPtr);
			// Dispose resets this form global before disposing the runtime.
			Runtime.SetFormGlobalObject(form);

			FormTlbInfo = tlb;
        }

        public IVBAComObject GetFormGlobalObject() {
            return Runtime.GetFormGlobalObject();
        }

        /// <summary>
        /// Returns null when the name is null or empty, when there is no active runtime project, or
        /// when that project has no form ID for the name. Otherwise a new form module is created
        /// with a null third argument.
        /// </summary>
        public RuntimeModuleBase CreateUserForm(string userFormName) {
            if (userFormName == null || userFormName.Length == 0) {
                return null;
            }
            RuntimeProject prj = Runtime.ActiveProject;
            if (prj == null) {
                return null;
            }
            string formId = prj.GetFormID(userFormName);
            if (formId == null || formId.Length == 0) {
                return null;
            }
            return prj.CreateNewFormModule(userFormName, formId, null);
        }

		/// <summary>
		/// With no active runtime project, falls back to the last entry in Projects; for example,
		/// with projects A and B it returns B. Otherwise it returns the project whose Runtime is
		/// the active one, or null if none matches.
		/// </summary>
		public Project GetActiveProject()
		{
			RuntimeProject envRunPrj = this.Runtime.ActiveProject;
			if (envRunPrj == null && Projects.Count > 0)
			{
				return Projects[Projects.Count - 1] as Project;
			}
			foreach (Project prj in Projects)
			{
				if (prj.Runtime == envRunPrj)
				{
					return prj;
				}
			}
			return null;
		}

		/// <summary>
		/// Unlike GetActiveProject there is no fallback. The match is by reference, so when
		/// ActiveProject is null it returns a project whose Runtime is also null, if any exists.
		/// </summary>
		public Project GetActiveRunningProject()
		{
			RuntimeProject envRunPrj = this.Runtime.ActiveProject;
			foreach (Project prj in Projects)
			{
				if (prj.Runtime == envRunPrj)
				{
					return prj;
				}
			}
			return null;
		}

        public void AddTypeLibAlias(string before, string after) {
            Runtime.TypeLibAlias.Add(before, after);
        }


		/// <summary>
		/// Dictionary.Add throws if the same variant entity is paired twice. The string entity is
		/// never added to the scope.
		/// </summary>
		internal void AddStringFunctionEntity(IEntity variantFunction, IEntity stringFunction, EntityContainer container)
		{
			AddStandardLibrary(variantFunction, container);
			this.stringFunctions.Add(variantFunction, stringFunction);
		}

		/// <summary>
		/// Returns null for functions registered without a string form, such as Val. TryGetValue
		/// leaves ret null on a miss.
		/// </summary>
		internal IEntity GetStringFunctionEntity(IEntity variantFunction)
		{
			IEntity ret = null;
			stringFunctions.TryGetValue(variantFunction, out ret);
			return ret;
		}

        public RuntimeVBAEnvironment.EnableCancelKeyBehavior GetEnableCancelKey() {
            return Runtime.EnableCancelKey;
        }
        public void SetEnableCancelKey(RuntimeVBAEnvironment.EnableCancelKeyBehavior behavior) {
            Runtime.EnableCancelKey = behavior;
        }

		public override IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation)
		{
			// In the conditional-compile context only the constants and LibVBA are consulted, and
			// LibVBA's result is returned even when it is null. Each hit wraps the value in a new
			// DefaultConstEntity; for example, "#If Win32" yields an entity holding true. Children
			// and the "default" fallback are not checked in this context.
			if (bindingContext == BindingContext.ConditionalCompile)
			{
				object val = null;
				if (GetCCConsts().TryGetValue(name.Name, out val))
				{
					return new DefaultConstEntity(this, name.Name, val);
				}
				if (LibVBA != null)
				{
					return LibVBA.Resolve(name, bindingContext, sourceLocation);
				}
				return null;
			}
			// Outside conditional compilation the order is direct children, then the VBA tree,
			// then the case-insensitive "default" name. A non-null match at an earlier step hides
			// the later ones.
			if (this.Children.Contains(name.Name))
			{
				return this.Children[name.Name];
			}
			if (LibVBA != null)
			{
				IEntity ret = LibVBA.Resolve(name, bindingContext, sourceLocation);
				if (ret != null)
				{
					return ret;
				}
			}

			if (name.Name.Equals("default", StringComparison.OrdinalIgnoreCase))
			{
				return GetDefaultConstEntity();
			}
			return null;
		}

        /// <summary>
        /// Only ParseOnly skips building the model.
        /// </summary>
        public bool NeedsInitializingModel() {
            return OutputMode != OutputType.ParseOnly;
        }

        public bool NeedsDebugging() {
            return OutputMode == OutputType.CILDebug ||
                OutputMode == OutputType.CILDetailDebug ||
                OutputMode == OutputType.VBADebug ||
                OutputMode == OutputType.VBABreakDebug;
        }

        /// <summary>
        /// CompileOnly, ParseOnly and MemberAccess stop before procedures run, and every other mode
        /// runs them.
        /// </summary>
        public bool NeedsExecutingProcedure() {
            return OutputMode != OutputType.CompileOnly && OutputMode != OutputType.ParseOnly
                && OutputMode != OutputType.MemberAccess;
        }

		public bool UsesDynamicMethod()
		{
			return OutputMode == OutputType.Normal;
		}

	    private System.IO.TextWriter debugOutput;
		/// <summary>
		/// The first call caches Console.Out, and later calls return that same writer.
		/// </summary>
		public System.IO.TextWriter GetDebugOutput()
		{
			if (debugOutput == null)
			{
				debugOutput = Console.Out;
			}
			return debugOutput;
		}

		bool IMemberScopingEntity.IsMemberScoping()
		{
			return true;
		}

		IEntity IMemberAccessEntity.ResolveMember(IScopeName name, BindingContext bindingContext)
		{
			return null;
		}

		IEntity IMemberAccessEntity.ResolveDefaultMember(BindingContext bindingContext)
		{
			return null;
		}

		/// <summary>
		/// Holds the default enum value, Normal, until the constructor assigns it.
		/// </summary>
		private OutputType m_outputMode;

        public void SetUserDefinedFunctionRunning(bool running) {
            Runtime.SetUserDefinedFunctionRunning(running);
        }
    }
}
