/*
 * Models one VBA project at compile time. It holds the project's modules as children, its
 * conditional-compilation constants, the projects it references, a lazily built type-library
 * resolver, and a Reflection.Emit assembly and module that are created as soon as the project is
 * constructed. Name lookup in ResolveInner tries these sources in a fixed order: module names,
 * module members, the project's own name, Err, the environment, global type-library objects, and
 * finally the referenced projects. GenerateIL runs generation in this order: module skeletons,
 * form event suppression, referenced projects, this project's modules, then saving or loading the
 * assembly. Afterwards it always clears the resolver, restores form events and throws any
 * collected static-semantics errors as one exception. CollectMemberAccessPath expands member
 * access chains through Set relations and a caller-supplied member map.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Jurassic.Compiler;
using ILGenerator = Jurassic.Compiler.ILGenerator;
using VBARuntime.Model;
using VBARuntime.Util;
using VBAEngine.Compiler.IO;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Util;
using Interop.JsForms;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// Children are stored by category, and CategoryTypes lists only category 0, so every child of
    /// a project is a module kept under CATEGORY_MODULE.
    /// </summary>
    public class Project : CategorizedScopeEntity, IDisposable, IMemberScopingEntity, IMemberAccessEntity
    {
        /// <summary>
        /// Created in the constructor with the same entity name as this project; Dispose
        /// unregisters it from the runtime environment and then sets this property to null.
        /// </summary>
        public RuntimeProject Runtime
        {
            get; set;
        }

        /// <summary>
        /// Category index used whenever modules are added, removed or listed; it must match the
        /// single entry in CategoryTypes.
        /// </summary>
        public const int CATEGORY_MODULE = 0;
        /// <summary>
        /// Created once per project in the constructor and returned whenever a name equals Err in
        /// any casing.
        /// </summary>
        internal ErrEntity ErrorEntity
        {
            get; private set;
        }
		/// <summary>
		/// Filled by SetProjectConstants with boxed Int16 values; keys compare ignoring case so
		/// that lookups in conditional-compilation contexts match names whatever their casing.
		/// </summary>
		private Dictionary<string, object> ccConsts =
                    new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Name that VBA code uses for this project, separate from the entity name passed to the
		/// base; resolution compares it ignoring case, and it may be null.
		/// </summary>
		private string vbaProjectName;
        /// <summary>
        /// Both builders are created once by CreateSkelton during construction and are never
        /// replaced afterwards.
        /// </summary>
        private AssemblyBuilder assemblyBuilder = null;
        private ModuleBuilder moduleBuilder = null;
        /// <summary>
        /// Set only after a GenerateIL pass has generated every module and saved without throwing;
        /// outside Normal output mode, a true value makes later GenerateIL calls do nothing.
        /// </summary>
        private bool isGeneratedIL = false;
        internal HashSet<string> Implements { get; set; }
        /// <summary>
        /// Stays null until AddStaticSemanticsException records something; GenerateIL reports the
        /// whole list as one exception and then resets the field to null.
        /// </summary>
        private List<StaticSemanticsException> staticSemanticsExceptions = null;
        /// <summary>
        /// Either empty or the full project name, when that name ends in one of the extensions
        /// checked in the constructor; it is passed to the combined error raised by GenerateIL.
        /// </summary>
        private string bookNameForLog = "";
		
	public string GetBookNameForLog()
	{
		return bookNameForLog;
	}

	public string GetVBAProjectName()
        {
            return this.vbaProjectName;
        }

        /// <summary>
        /// Null until AddReference(Project) adds the first entry, so every reader checks for null
        /// first; list order decides which referenced project wins a name lookup.
        /// </summary>
        internal List<Project> ReferenceProjects { get; private set; }

        public bool IsGeneratedIL()
        {
            return this.isGeneratedIL;
        }

        /// <summary>
        /// Re-entry guard that stays true for a whole GenerateIL pass, so a reference cycle that
        /// calls GenerateIL on this project again returns at once.
        /// </summary>
        public bool IsILGenerating { get; set; } = false;

        /// <summary>
        /// When ExhaustiveGenerateILErrors is off, nothing is recorded, and the end of GenerateIL
        /// then has no collected errors to report.
        /// </summary>
        public void AddStaticSemanticsException(StaticSemanticsException e)
        {
            if (this.GetEnvironment().ExhaustiveGenerateILErrors)
            {
                if (this.staticSemanticsExceptions == null)
                {
                    this.staticSemanticsExceptions = new List<StaticSemanticsException>();
                }
                this.staticSemanticsExceptions.Add(e);
            }
        }

        internal AssemblyBuilder GetAssemblyBuilder()
        {
            return assemblyBuilder;
        }

        internal ModuleBuilder GetModuleBuilder()
        {
            return moduleBuilder;
        }

        //  combine Type Libraries
        private TypeCompManager typeComps = null;

	/// <summary>
	/// Builds the resolver on first use and caches it until ClearTypeComps, which GenerateIL runs
	/// at the end of every pass; a rebuilt resolver holds only the libraries added inside this
	/// method.
	/// </summary>
	public TypeCompManager GetTypeComps()
	{
		if (this.typeComps == null)
		{
			// Libraries are added in a fixed order: the environment's global, MSO and form
			// libraries when each one is present, then the VBA and VBIDE libraries described here.
			this.typeComps = new TypeCompManager(this.GetEnvironment().Runtime.TypeLibManager, this.GetEnvironment().Runtime.TypeLibAlias);
			if (this.GetEnvironment().GlobalTlbInfo != null)
			{
				this.typeComps.AddTypeLib(this.GetEnvironment().GlobalTlbInfo);
			}

			if (this.GetEnvironment().MSOTlbInfo != null)
			{
				this.typeComps.AddTypeLib(this.GetEnvironment().MSOTlbInfo);
			}
                        if (this.GetEnvironment().FormTlbInfo != null)
                        {
                            this.typeComps.AddTypeLib(this.GetEnvironment().FormTlbInfo);
                        }

                        // AddTypeLib can return null, so the late-binding setup below runs only
                        // when a resolver actually came back.
                        TypeCompResolver vbaComp = this.typeComps.AddTypeLib(new TypeLibInfo(
                113,
                "{2CB04ACA-0802-4883-8A9F-8D26A08B85B1}",
                "VBA", "", "",
                1, 0, 0));
			// Only when the environment uses its own VBA collection are the names Collection and
			// _Collection, held in a set that ignores case, passed to SetLateBindResolvers on the
			// VBA resolver.
			if (vbaComp != null && this.GetEnvironment().UsesVBACollection)
			{
				HashSet<string> postponeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				postponeNames.Add("Collection");
				postponeNames.Add("_Collection");
				vbaComp.SetLateBindResolvers(postponeNames);
			}

			// The VBIDE resolver always gets its list of IDE object names passed to
			// SetLateBindResolvers, whatever the environment flags are, provided AddTypeLib
			// returned a resolver.
			TypeCompResolver vbideComp = this.typeComps.AddTypeLib(new TypeLibInfo(
				113,
				"{1441F9C2-7192-4222-8049-64F6C3A320E6}",
				"VBIDE", "", "",
				1, 0, 0));
			if (vbideComp != null)
			{
				HashSet<string> postponeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				postponeNames.Add("VBE");
				postponeNames.Add("VBEApplication");
				postponeNames.Add("VBProject");
				postponeNames.Add("_VBProject");
				postponeNames.Add("VBComponents");
				postponeNames.Add("_VBComponents");
				postponeNames.Add("VBComponent");
				postponeNames.Add("_VBComponent");
				vbideComp.SetLateBindResolvers(postponeNames);
			}
		}
		return this.typeComps;
	}

        /// <summary>
        /// Does nothing when no resolver was built; otherwise it clears the cache before dropping
        /// the resolver, so the next GetTypeComps call starts from scratch.
        /// </summary>
        private void ClearTypeComps()
        {
            if (this.typeComps != null)
            {
                this.typeComps.ClearCache();
                this.typeComps = null;
            }
        }

        /// <summary>
        /// n is the entity name, which also becomes the emitted assembly name through
        /// GetILAssemblyName, while vbaProjectName is the name that VBA code refers to and may be
        /// null.
        /// </summary>
        internal Project(VBAEnvironment p, string n, string vbaProjectName)
            : base(p, n, CategoryTypes)
        {
            bookNameForLog = "";
            if(vbaProjectName != null)
            {
                // The check runs on a lowercased copy, so a name like Book1.XLSM matches but is
                // stored exactly as written; a null name or any other ending leaves bookNameForLog
                // empty.
                string lowerName = vbaProjectName.ToLower();
                if(
                    lowerName.EndsWith(".xls") ||
                    lowerName.EndsWith(".xla") ||
                    lowerName.EndsWith(".xlt") ||
                    lowerName.EndsWith(".xlsm") ||
                    lowerName.EndsWith(".xlam") ||
                    lowerName.EndsWith(".xltm") ||
                    lowerName.EndsWith(".xlsb")
                  )
                {
                    bookNameForLog = vbaProjectName;
                }
            }

            this.vbaProjectName = vbaProjectName;
            this.Implements = null;
            this.ErrorEntity = new ErrEntity(this);

            // The runtime project gets the entity name n and is given the VBA name separately;
            // SetProjectName later keeps both names in step.
            this.Runtime = new RuntimeProject(n, this.GetEnvironment().Runtime);
            this.Runtime.VBAProjectName = vbaProjectName;
            // Runs last, after the base constructor has set up the environment, because building
            // the assembly and module reads the environment's debug and output settings.
            this.CreateSkelton();
        }

        /// <summary>
        /// Updates the name used in resolution and its runtime copy; the emitted assembly keeps its
        /// name, because that name comes from the entity name.
        /// </summary>
        public void SetProjectName(String vbaProjectName)
        {
            this.vbaProjectName = vbaProjectName;
            this.Runtime.VBAProjectName = vbaProjectName;
        }

        public Module CreateModule(TextReader vba, Module.ModuleType type, string scriptFilePath)
        {
            CaseInsensitiveReaderStream input = new CaseInsensitiveReaderStream(vba);
            // A positive classStart is taken to mean a class module header was skipped, so text
            // requested as a standard module is built as a class module instead.
            int classStart = CompilerUtil.SkipClassModuleHeader(input);
            if (classStart > 0 && type == Module.ModuleType.Std)
            {
                //  opened as a text file
                type = Module.ModuleType.Class;
            }
            // IsClassModule receives the type after that possible switch, and its answer chooses
            // between building a ClassModule and a plain Module.
            Module mod = Module.IsClassModule(type)
                    ? new ClassModule(this, input, classStart, type, scriptFilePath)
                    : new Module(this, input, classStart, type, scriptFilePath);
            // The module is built in any case, but it joins Modules only when the environment
            // needs its model initialized; a module left out is not found by resolution and is not
            // generated.
            CreateInner(mod);
            return mod;
        }
        /// <summary>
        /// A document module is always a ClassModule tied to the document pointer and guid, so no
        /// header-based type switch is applied.
        /// </summary>
        public Module CreateDocModule(TextReader vba, IntPtr docPtr, string guid, string scriptFilePath)
        {
            CaseInsensitiveReaderStream input = new CaseInsensitiveReaderStream(vba);
            int classStart = CompilerUtil.SkipClassModuleHeader(input);
            Module mod = new ClassModule(this, input, classStart, docPtr, guid, scriptFilePath);
            CreateInner(mod);
            return mod;
        }
        /// <summary>
        /// Differs from CreateDocModule only in passing the guid before the pointer, which selects
        /// the storage-based ClassModule constructor.
        /// </summary>
        public Module CreateFormModule(TextReader vba, IntPtr storagePtr, string guid, string scriptFilePath)
        {
            CaseInsensitiveReaderStream input = new CaseInsensitiveReaderStream(vba);
            int classStart = CompilerUtil.SkipClassModuleHeader(input);
            Module mod = new ClassModule(this, input, classStart, guid, storagePtr, scriptFilePath);
            CreateInner(mod);
            return mod;
        }
        private void CreateInner(Module mod)
        {
            if (this.GetEnvironment().NeedsInitializingModel())
            {
                this.AddChild(Project.CATEGORY_MODULE, mod, null);
            }
	}
	
        /// <summary>
        /// GenerateIL calls this first, so every module has its skeleton before any module emits
        /// IL.
        /// </summary>
        internal void CreateModuleSkeltons()
        {
            foreach (Module mod in this.Modules)
            {
                mod.CreateSkelton();
            }
        }

        /// <summary>
        /// The module is removed from Modules before Dispose, so resolution can no longer find a
        /// module while it is being torn down.
        /// </summary>
        public void DeleteModule(Module module)
        {
            this.RemoveChild(Project.CATEGORY_MODULE, module);
            module.Dispose();
        }

        /// <summary>
        /// Goes through GetTypeComps, so the resolver is built first if it does not exist yet.
        /// </summary>
        public void AddReference(TypeLibInfo tlbInfo)
        {
            this.GetTypeComps().AddTypeLib(tlbInfo);
        }

        /// <summary>
        /// Duplicates are not checked; each entry is visited in turn by GenerateIL and by name
        /// lookup.
        /// </summary>
        public void AddReference(Project reference)
        {
            if (this.ReferenceProjects == null)
            {
                this.ReferenceProjects = new List<Project>();
            }
            this.ReferenceProjects.Add(reference);
        }

        /// <summary>
        /// Parses colon-separated name=value pairs. Trace for A=1:B=:C=x:D: A becomes 1; B becomes
        /// -32768 because its value is empty; C is skipped because Int16.Parse throws
        /// FormatException; D is skipped because it has no equals sign. A value outside the Int16
        /// range, such as 40000, is skipped through OverflowException. A repeated name makes
        /// Dictionary.Add throw ArgumentException, which neither catch clause handles.
        /// </summary>
        public void SetProjectConstants(string projectConstants)
        {
            foreach (string cc in projectConstants.Split(':'))
            {
                string[] nameValue = cc.Split('=');
                // An entry with no equals sign, or with more than one, such as X=1=2, splits into
                // a count other than two and is skipped.
                if (nameValue.Length != 2)
                {
                    continue;
                }
                string name = nameValue[0].Trim();
                string val = nameValue[1].Trim();
                short ccInt16 = 0;
                try
                {
                    // An empty value is still stored, as Int16.MinValue, rather than being
                    // skipped.
                    if (val == "")
                    {
                        ccInt16 = -32768; // error value
                    }
                    else
                    {
                        ccInt16 = Int16.Parse(val);
                    }
                    // ignore invalid name
                    if (name.Length > 0)
                    {
                        this.ccConsts.Add(name, ccInt16);
                    }
                }
                catch (FormatException)
                {
                    // ignore invalid value
                }
                catch (OverflowException)
                {
                    // ignore invalid value
                }
            }
        }

        /// <summary>
        /// The live child collection for category 0; it supports lookup by name through Contains
        /// and the indexer, and it enumerates Module instances.
        /// </summary>
        public EntityCollection Modules
        {
            get
            {
                return this.GetChildren(Project.CATEGORY_MODULE);
            }
        }

        /// <summary>
        /// A single category, matching CATEGORY_MODULE, passed to the base constructor.
        /// </summary>
        static int[] CategoryTypes = { 0 };

        /// <summary>
        /// The environment is the enclosing scope, and ResolveInner continues there once the
        /// project-level lookups find nothing.
        /// </summary>
        public override IScope GetEnclosingScope()
        {
            return GetEnvironment();
        }

        /// <summary>
        /// A project is not a type, so it has no declared type.
        /// </summary>
        public override IDeclaredType GetDeclaredType()
        {
            return null;
        }

        public override Project GetProject()
        {
            return this;
        }

        /// <summary>
        /// Scans modules in Modules order and returns the first match, so a name found in several
        /// modules yields the earliest one; no match gives null.
        /// </summary>
        public Procedure FindProcedure(String procName)
        {
            foreach (Module mod in this.Modules)
            {
                if (mod.Procedures.Contains(procName))
                {
                    return (Procedure)mod.Procedures[procName];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the field itself, so a caller's changes affect later lookups in
        /// conditional-compilation contexts.
        /// </summary>
        public Dictionary<string, object> GetCCConsts()
        {
            return ccConsts;
        }

        /*
         * Creates a static module using .NET Reflection.Emit APIs
         */
        private void CreateSkelton()
        {
            // The assembly has to exist before its module can be defined; both builders are kept
            // for the project's lifetime and returned by GetAssemblyBuilder and GetModuleBuilder.
            this.assemblyBuilder = CreateAssemblyBuilder();
            this.moduleBuilder = CreateModuleBuilder(this.assemblyBuilder);
        }

        private ModuleBuilder CreateModuleBuilder(AssemblyBuilder asmBuilder)
        {
            // This flag is passed as the second argument of DefineDynamicModule, which asks for
            // symbol information to be emitted when the environment needs debugging.
            Boolean fDebug = GetEnvironment().NeedsDebugging();

            //  Jurassic.VBの仕様により、CreateModuleの第一引数はString型ではあるが、
            //  外部XMLファイルにデバッグシンボルを分離するためのファイル名であるというのが、.net の作法
            //  したがって、第１引数には、拡張子付きのファイル名を引き渡さなければならない
            return asmBuilder.DefineDynamicModule(GetILAssemblyFileName(), fDebug );

        }
        /// <summary>
        /// The assembly is named after the entity name; an environment that uses dynamic methods
        /// gets Run-only access, and every other environment gets RunAndSave, which SaveAssembly
        /// depends on.
        /// </summary>
        private AssemblyBuilder CreateAssemblyBuilder()
        {
            AssemblyName asmName = new AssemblyName();
            asmName.Name = GetILAssemblyName();

            AppDomain domain = AppDomain.CurrentDomain;

            AssemblyBuilderAccess mode = GetEnvironment().UsesDynamicMethod()
              ? AssemblyBuilderAccess.Run : AssemblyBuilderAccess.RunAndSave;

            // In VBA debug mode the environment supplies a folder for this project; a null or
            // empty result falls back to the overload without a directory.
            string dirPath = null;
            VBAEnvironment env = GetEnvironment();
            if (env != null && env.IsVBADebugMode())
            {
                dirPath = env.CreateVBAFolder(this);
            }

            AssemblyBuilder asmBuilder = null;
            if (dirPath == null || dirPath.Length == 0)
            {
                asmBuilder = domain.DefineDynamicAssembly(asmName, mode);
            }
            else
            {
                asmBuilder = domain.DefineDynamicAssembly(asmName, mode, dirPath);
            }

            // Under the same debug-mode condition, a DebuggableAttribute with optimizations
            // disabled is attached so that a debugger can step through the emitted code.
            if (env != null && env.IsVBADebugMode())
            {
                CustomAttributeBuilder cab = new CustomAttributeBuilder(
                  typeof(System.Diagnostics.DebuggableAttribute)
                    .GetConstructor(new Type[] { typeof(System.Diagnostics.DebuggableAttribute.DebuggingModes) }),
                  new object[] { System.Diagnostics.DebuggableAttribute.DebuggingModes.DisableOptimizations | System.Diagnostics.DebuggableAttribute.DebuggingModes.Default | System.Diagnostics.DebuggableAttribute.DebuggingModes.IgnoreSymbolStoreSequencePoints });
                asmBuilder.SetCustomAttribute(cab);
            }

            return asmBuilder;
        }
        /// <summary>
        /// Assembly and file names come from the entity name, not from vbaProjectName.
        /// </summary>
        internal string GetILAssemblyName()
        {
            return GetName();
        }
        /// <summary>
        /// Exe output mode gives .exe and every other mode gives .dll; for an entity named Proj1 in
        /// Exe mode the result is Proj1.exe.
        /// </summary>
        public string GetILAssemblyFileName()
        {
            string suffix = GetEnvironment().OutputMode == VBAEnvironment.OutputType.Exe
                ? ".exe" : ".dll";
            return GetILAssemblyName() + suffix;
        }
        /// <summary>
        /// Mirrors where CreateAssemblyBuilder put the assembly: the debug folder when debug mode
        /// yields one, otherwise the current directory. The two locations agree only if
        /// CreateVBAFolder returns the same folder both times.
        /// </summary>
        public string GetILAssemblyFilePath()
        {
            VBAEnvironment env = GetEnvironment();
            if (env != null && env.IsVBADebugMode())
            {
                string dirPath = env.CreateVBAFolder(this);
                if (dirPath != null && dirPath.Length > 0)
                {
                    return Path.Combine(dirPath, GetILAssemblyFileName());
                }
            }
            return Path.Combine(System.IO.Directory.GetCurrentDirectory(), GetILAssemblyFileName());
        }

        /// <summary>
        /// A virtual entry point; here it only runs GenerateIL, so an override can add steps around
        /// generation.
        /// </summary>
        public virtual void GenerateILWithDependency()
        {
            GenerateIL();
        }
        /// <summary>
        /// After the work, the outer finally always clears the type resolver and re-enables form
        /// events, then throws any collected static-semantics errors. A throw from that finally
        /// replaces any exception already propagating out of the try block.
        /// </summary>
        internal void GenerateIL()
        {
            if (this.IsILGenerating)
            {
                return;
            }
            VBAEnvironment.OutputType outputType = GetEnvironment().OutputMode;

            // In Normal output mode (dynamic methods) the project is regenerated on every call; in other modes a
            // project whose IL was already generated is skipped, and IsILGenerating guards against
            // re-entry while referenced projects generate in turn.
            if (outputType == VBAEnvironment.OutputType.Normal || !this.isGeneratedIL)
            {
                // If skeleton creation throws, the flag is reset before rethrowing, because the
                // finally block below has not been entered yet.
                this.IsILGenerating = true;
                try
                {
                    this.CreateModuleSkeltons();
                }
                catch
                {
                    this.IsILGenerating = false;
                    throw;
                }

                try
                {
                    // Form events are suppressed in this project and then in every referenced
                    // project before any IL is generated; the finally block undoes this in reverse
                    // order of projects.
                    this.PreGenerateIL();

                    if (this.ReferenceProjects != null)
                    {
                        foreach (Project prj in this.ReferenceProjects)
                        {
                            prj.PreGenerateIL();
                        }
                    }

                    // Referenced projects generate before this project's modules, so calls into them
                    // use their finished types (Mono cannot save calls to another assembly's
                    // MethodBuilder); a reference that is already generating returns at once.
                    if (this.ReferenceProjects != null)
                    {
                        foreach (Project prj in this.ReferenceProjects)
                        {
                            prj.GenerateIL();
                        }
                    }

                    foreach (Module mod in this.Modules)
                    {
                        mod.GenerateIL();
                    }
                    if (outputType == VBAEnvironment.OutputType.Exe)
                    {
                        //  exe Mode(*.exa) 時は、VBADebugMode に関わらず、必ず実行可能ファイルを生成する
                        this.SaveAssembly();
                    }
                    else if (GetEnvironment().NeedsDebugging())
                    {
                        // CreateDllAssembly saves the assembly, loads it and passes it to every
                        // module; in Normal mode without debugging, nothing is written to disk.
                        CreateDllAssembly();
                    }
                    // Set only after generation and saving succeed, so a failed pass is retried on
                    // the next call.
                    this.isGeneratedIL = true;
                }
                finally
                {
                    try
                    {
                        // clean TypeComps object in ANY case
                        ClearTypeComps();
                        if (this.ReferenceProjects != null)
                        {
                            foreach (Project prj in this.ReferenceProjects)
                            {
                                prj.PostGenerateIL();
                            }
                        }
                        this.PostGenerateIL();
                    }
                    finally
                    {
                        // Reset in its own finally, so the guard is cleared even if the cleanup
                        // itself throws.
                        this.IsILGenerating = false;
                    }

                    {
                        VBAEnvironment env = this.GetEnvironment();
                        // Runs after both successful and failed passes. The collected errors are
                        // logged, shown in a dialog when requested, cleared and thrown as one
                        // StaticSemanticsException that carries the book name. Clearing the list
                        // first stops the next pass from reporting the same errors again.
                        if (
                                (env != null && env.ExhaustiveGenerateILErrors &&
                                    this.staticSemanticsExceptions != null && 0 < this.staticSemanticsExceptions.Count)
                            )
                        {
                            StaticSemanticsException e = new StaticSemanticsException(this.staticSemanticsExceptions, this.GetBookNameForLog());
                            // TryLog is handed a delegate that formats the combined exception into
                            // text and passes it to ErrLog.
                            MacroErrInfoUtil.LogProc logger = () =>
                            {

                                StringBuilder buffer = new StringBuilder();
                                e.WriteTo(buffer);
                                MacroErrInfoUtil.ErrLog(5, buffer.ToString());
                            };
                            MacroErrInfoUtil.TryLog(logger);

                            // MessageBox.Show is modal, so the throw below waits until the user
                            // closes the dialog.
                            if (env.ShowRuntimeExceptionDialog)
                            {
                                StringBuilder buffer = new StringBuilder();
                                e.WriteTo(buffer);
                                MessageBox.Show(buffer.ToString(), "JUST Calc", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            this.staticSemanticsExceptions = null;
                            throw e;
                        }
                        this.staticSemanticsExceptions = null;
                    }
                }
            }
        }

        /// <summary>
        /// Only form modules whose base COM object is a UserForm are touched, and all other modules
        /// are skipped; __SuppressEvent is set to true through the _UserForm interface.
        /// </summary>
        private void PreGenerateIL()
        {
            foreach (Module module in this.Modules)
            {
                if (!module.IsFormModule())
                {
                    continue;
                }
                if (module.GetBaseComObject() != null)
                {
                    UserForm form = module.GetBaseComObject().GetComObject() as UserForm;
                    if (form != null)
                    {
                        ((_UserForm)form).__SuppressEvent = true;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same filter as PreGenerateIL but sets the flag to false, so each matching form
        /// ends with events enabled whatever its value was before generation.
        /// </summary>
        private void PostGenerateIL()
        {
            foreach (Module module in this.Modules)
            {
                if (!module.IsFormModule())
                {
                    continue;
                }
                if (module.GetBaseComObject() != null)
                {
                    UserForm form = module.GetBaseComObject().GetComObject() as UserForm;
                    if (form != null)
                    {
                        ((_UserForm)form).__SuppressEvent = false;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the runtime into compile-test mode, then generates IL; errors raised during
        /// generation propagate from GenerateIL, and otherwise the first module compile error
        /// recorded by the runtime project is thrown.
        /// </summary>
        public void CompileMacros()
        {
            RuntimeVBAEnvironment.SetCompileTestMode();

            this.GenerateIL();
            Exception staticSemanticsException = Runtime.GetFirstModuleCompileError();
            if (staticSemanticsException != null)
            {
                throw staticSemanticsException;
            }
        }


        /// <summary>
        /// Saves the assembly, then loads one for debugging. In the two CIL debug modes, a batch
        /// file next to the executing assembly processes the saved file, and a fixed file name in
        /// that same folder is loaded. Otherwise, in VBA debug mode, the saved file itself is
        /// loaded. Any other combination throws InvalidOperationException with the output mode
        /// name.
        /// </summary>
        internal Assembly CreateDllAssembly()
        {
            SaveAssembly();
            // SaveAssembly saves by file name alone, so this path matches the saved file only when
            // it resolves to the folder the assembly was defined with.
            string filePath = GetILAssemblyFilePath();
            Assembly asm = null;
            VBAEnvironment env = GetEnvironment();
            VBAEnvironment.OutputType outputType = env.OutputMode;
            if (outputType == VBAEnvironment.OutputType.CILDebug || outputType == VBAEnvironment.OutputType.CILDetailDebug)
            {
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                            "VBADllRecreate.bat");
                si.Arguments = "\"" + filePath + "\"";
                si.CreateNoWindow = false;
                si.UseShellExecute = false;
                // Blocks until the batch finishes; a nonzero exit code is thrown as an
                // InvalidOperationException whose message is that code.
                Process process = System.Diagnostics.Process.Start(si);
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new System.InvalidOperationException(process.ExitCode.ToString());
                }
                else
                {
                    asm = Assembly.LoadFrom(Path.Combine(
                        Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                "test_debug.dll"));
                }
            }
            else if (env.IsVBADebugMode())
            {
                asm = Assembly.LoadFrom(filePath);
            }
            else
            {
                throw new System.InvalidOperationException(outputType.ToString());
            }

            // debug post processing
            foreach (Module mod in this.Modules)
            {
                mod.DebugInit(asm);
            }
            return asm;
        }

        /// <summary>
        /// AssemblyBuilder.Save works only for RunAndSave assemblies, which CreateAssemblyBuilder
        /// chooses unless the environment uses dynamic methods.
        /// </summary>
        public void SaveAssembly()
        {
            GetAssemblyBuilder().Save(GetILAssemblyFileName());
        }

        /// <summary>
        /// Emits IL that loads the current runtime module and leaves this project's runtime object
        /// on the stack. It calls GetProject() when the code being compiled belongs to this
        /// project, or GetProject(name) with this project's entity name when the code comes from
        /// another project.
        /// </summary>
        internal void GenerateLoadRuntimeProjectIL(ILGenerator g, CommonNode sourceLocation)
        {
            Parameter.GenerateLoadThisIL(g);

            // if call from outer then 
            IEntity ancestor = sourceLocation.GetCurrentScope() as IEntity;
            // A scope that is not an IEntity is treated like code in this project and gets the
            // parameterless call.
            if (ancestor != null && this != ancestor.GetProject())
            {
                //  special condition for Word's defaultTemplate
                g.LoadString(this.GetName());
                g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.GetProject("")));
            }
            else
            {
                g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.GetProject()));
            }
        }

        /// <summary>
        /// Unregisters the runtime project by name and then disposes every module, while the
        /// modules stay in Modules; a second call skips the runtime step but disposes the modules
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (this.Runtime != null)
            {
                // RuntimeProjects will be disposed just static code generation phase.
                // if the instances are left in RuntimeEnvironment ...
                this.Runtime.GetEnvironment().DeleteProject(this.GetName());
                this.Runtime = null;
            }

            foreach (Module mod in this.Modules)
            {
                mod.Dispose();
            }
        }


        /// <summary>
        /// Default lookup: Friend is the minimum access level and true is passed for
        /// searchEnclosingScope.
        /// </summary>
        public override IEntity Resolve(IScopeName name,
            BindingContext bindingContext, CommonNode sourceLocation)
        {
            return this.Resolve(name, bindingContext, sourceLocation, AccessLevel.Friend, true);
        }

        /// <summary>
        /// Whatever branch of ResolveInner found it, a returned module is checked by
        /// EnsureValidModule before the caller sees it.
        /// </summary>
        internal IEntity Resolve(IScopeName name,
            BindingContext bindingContext, CommonNode sourceLocation,
                AccessLevel minAccessLevel, bool searchEnclosingScope)
        {
            IEntity resolution = this.ResolveInner(
                name, bindingContext, sourceLocation,
                minAccessLevel, searchEnclosingScope);
            if (resolution is Module)
            {
                // common preequisite
                ((Module)resolution).EnsureValidModule();
            }
            return resolution;
        }

        /// <summary>
        /// Outside conditional compilation, the first source that yields an entity wins, except
        /// during the member search of the modules, where a second hit raises DuplicatedName.
        /// Referenced projects are searched last, first by project name and then by content.
        /// </summary>
        internal IEntity ResolveInner(IScopeName name,
            BindingContext bindingContext, CommonNode sourceLocation,
                AccessLevel minAccessLevel, bool searchEnclosingScope)
        {
            // In #If contexts only the constants are visible at this level: a hit becomes a
            // constant entity, and anything else goes to the environment. For example, after
            // SetProjectConstants("DEBUG=1"), resolving debug yields a constant with the value 1.
            if (bindingContext == BindingContext.ConditionalCompile)
            {
                object c = null;
                if (this.GetCCConsts().TryGetValue(name.Name, out c))
                {
                    return new DefaultConstEntity(this, name.Name, c);
                }
                if (this.GetEnclosingScope() != null)
                {
                    return this.GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
                }
                return null;
            }
            else
            {
                IEntity resolution = null;

                // Modules is far from Error Node. Error Node should be more recent.
                if (this.Modules.Contains(name.Name))
                {
                    // In Default binding only a standard module name returns the module here,
                    // while a class module name falls through to the member search and the
                    // default-instance step. In any other binding context any module matches, and
                    // one still in the Initial phase first gets its skeleton, unless it is the
                    // module the source location belongs to.
                    if (this.Modules[name.Name] is Module mod)
                    {
                        if (bindingContext == BindingContext.Default)
                        {
                            if (!(mod is ClassModule))
                            {
                                return mod as Module;
                            }
                        }
                        else
                        {
                            if (mod.CurrentPhase == Module.CompilePhase.Initial && mod != sourceLocation?.GetModule())
                            {
                                mod.CreateSkelton();
                            }

                            return mod as Module;
                        }
                    }
                }

                // Every module is searched with base modules excluded; class modules pass true as
                // the sixth argument and the others pass false. Any second match raises
                // DuplicatedName at the source location, so the same name found in two modules is
                // an error rather than a choice between them.
                foreach (Module mod in this.Modules)
                {
                    if (mod is ClassModule)
                    {
                        // in order to prohibit access to the ClassModule via GetModuleEntity()
                        IEntity ent = mod.Resolve(name, bindingContext, sourceLocation, minAccessLevel, false, true, false, withoutBaseModule: true);
                        if (ent != null)
                        {
                            //  knows static semantic error
                            StaticSemanticsException.Ensure(resolution == null,
                                StaticSemanticsError.DuplicatedName, sourceLocation);
                            resolution = ent;
                        }
                    }
                    else
                    {
                        IEntity ent = mod.Resolve(name, bindingContext, sourceLocation, minAccessLevel, false, false, false, withoutBaseModule: true);
                        if (ent != null)
                        {
                            //  knows static semantic error
                            StaticSemanticsException.Ensure(resolution == null,
                                StaticSemanticsError.DuplicatedName, sourceLocation);
                            resolution = ent;
                        }
                    }
                }
                if (resolution != null)
                {
                    return resolution;
                }

                if (bindingContext == BindingContext.Default)
                {
                    // VB: variable nameing rule < project nameing rule
                    if (this.Modules.Contains(name.Name))
                    {
                        // A class module's name yields its default instance only if it has one;
                        // otherwise the lookup continues with the project name.
                        if (this.Modules[name.Name] is ClassModule clsMod)
                        {
                            if (clsMod.HasDefaultInstanceVariable())
                            {
                                return clsMod.InstanceVariable;
                            }
                        }
                    }
                }

                // descending order of priority other than Module names
                if (string.Equals(this.vbaProjectName, name.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return this;
                }

                // Err in any casing maps to the project's single ErrEntity; this check comes after
                // the module search, so a module member named Err takes priority.
                if ("err" == name.Name.ToLower())
                {
                    return this.ErrorEntity;
                }

                // goto outer scope : in BAS module, the priority goes to Project
                if (this.GetEnclosingScope() != null)
                {
                    IEntity inScope = this.GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
                    if (inScope != null)
                    {
                        return inScope;
                    }
                }

                // search Current Project's TypeLibs
                if (bindingContext != BindingContext.Type)
                {
                    // in Word/Excel Context the priority of external variables are lowest ...
                    // don't deal with just Excel/Word/Powerpoint :-)
                    if (this.GetEnvironment().HasGlobalObject())
                    {
                        // Only when a global object exists: a name found by ResolveGlobalComp, or
                        // any foreign name even when nothing is found, becomes a
                        // GlobalObjectEntity. A found name is first rewrapped as a new
                        // ScopeNameImpl built from its text alone.
                        ITypeCompResolver comp = this.GetTypeComps().ResolveGlobalComp(name.Name);
                        if (comp != null || name.IsForeignName)
                        {
                            if (comp != null)
                            {
                                name = new ScopeNameImpl(name.Name);
                            }
                            return new GlobalObjectEntity(this, name, comp, this.GetEnvironment().UsesVBACollection);
                        }
                    }
                }

                // Referenced projects are matched by VBA project name first, then searched in list
                // order with Public as the minimum access level; the first hit is returned.
                if (this.ReferenceProjects != null)
                {
                    // resolve the name as a project
                    foreach (Project reference in this.ReferenceProjects)
                    {
                        if (string.Equals(reference.vbaProjectName, name.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            return reference;
                        }
                    }
                    foreach (Project reference in this.ReferenceProjects)
                    {
                        IEntity ent = reference.Resolve(
                            name, bindingContext, sourceLocation, AccessLevel.Public, false);
                        if (ent != null)
                        {
                            // Used as a type, a class module from another project must have
                            // AttrExposed set, otherwise UndefinedUDT is raised.
                            if (bindingContext == BindingContext.Type)
                            {
                                if (ent is ClassModule)
                                {
                                    StaticSemanticsException.Ensure(
                                        (ent as ClassModule).AttrExposed
                                        , StaticSemanticsError.UndefinedUDT, sourceLocation);
                                }
                            }
                            return ent;
                        }
                    }
                }

                return null;
            }
        }

        bool IMemberScopingEntity.IsMemberScoping()
        {
            return true;
        }
        /// <summary>
        /// Member access on the project passes Private as the minimum access level, a null source
        /// location and false for searchEnclosingScope.
        /// </summary>
        public IEntity ResolveMember(IScopeName name,
            BindingContext bindingContext)
        {
            return this.Resolve(name, bindingContext, null, AccessLevel.Private, false);
        }

        /// <summary>
        /// Always null, because a project has no default member.
        /// </summary>
        public IEntity ResolveDefaultMember(BindingContext bindingContext)
        {
            return null;
        }

        /// <summary>
        /// Builds skeletons for all modules first, then collects Set relations and member paths
        /// from each module, and clears the type resolver's cache afterwards. Each path is expanded
        /// through the relations, sorted and added to uniqPaths, then rewritten through memberMap
        /// into memberPathList, which is sorted again. paths and memberPathList are appended to,
        /// not cleared.
        /// </summary>
        public void CollectMemberAccessPath(List<MemberAccessPath> paths, HashSet<MemberAccessPath> uniqPaths, List<MemberAccessPath> memberPathList, Dictionary<string, string[]> memberMap)
        {
            List<SetRelation> rels = new List<SetRelation>();
            List<MemberAccessPath> mpathList = new List<MemberAccessPath>();
            foreach (Module mod in this.Modules)
            {
               mod.CreateSkelton();
            }
            foreach (Module mod in this.Modules)
            {
                mod.CollectMemberAccessRelations(rels, mpathList);
            }

            this.GetTypeComps().ClearCache();

            // Groups right-hand paths by left-hand name, so a name that is Set from two places
            // maps to both right-hand paths.
            Dictionary<string, List<MemberAccessPath>> setRelMap = new Dictionary<string, List<MemberAccessPath>>();
            foreach (SetRelation relation in rels)
            {
                if (!setRelMap.ContainsKey(relation.Left))
                {
                    setRelMap[relation.Left] = new List<MemberAccessPath>();
                }
                setRelMap[relation.Left].Add(relation.Right);
            }
            

            foreach (MemberAccessPath mp in mpathList)
            {
                EnumerateMemberAccessPath(mp, setRelMap, paths, new string[0]);
            }
            paths.Sort(new MemberPathComparer());

            foreach (MemberAccessPath path in paths)
            {
                uniqPaths.Add(path);
            }

            // This set removes duplicates with MemberPathComparer, so memberPathList receives each
            // resolved path only once.
            HashSet<MemberAccessPath> preMemberPathSet = new HashSet<MemberAccessPath>(new MemberPathComparer());
            foreach (MemberAccessPath path in uniqPaths)
            {
                ResolveMemberAccessPath(path, preMemberPathSet, memberMap);
            }
            foreach (MemberAccessPath path in preMemberPathSet)
            {
                memberPathList.Add(path);
            }
            memberPathList.Sort(new MemberPathComparer());
        }

        /// <summary>
        /// Non-variable paths are final and are added as they are. For a path headed by a variable,
        /// each right-hand path recorded for that name is combined with the remaining segments, and
        /// the result is expanded again. A variable with no recorded relation keeps its path
        /// unchanged. resolved holds the names already substituted on this branch, so relations a =
        /// b and b = a stop instead of looping.
        /// </summary>
        internal void EnumerateMemberAccessPath(MemberAccessPath path, Dictionary<string, List<MemberAccessPath>> setRelMap, List<MemberAccessPath> paths, string[] resolved)
        {
            if (!path.IsVariable())
            {
                paths.Add(path);
                return;
            }
            if (path.Path.Count == 1)
            {
                // left is Range("A1") in X.Range("A1")
                return;
            }
            // A lone variable name has no remaining segments to carry over, so it is dropped
            // rather than added.
            string name = path.Path[0];
            MemberAccessPath subPath = new MemberAccessPath(path.Path, path.Node);
            subPath.Path.RemoveAt(0);

            if (Array.IndexOf(resolved, name) >= 0)
            {
                // path cache, cycle loop checked
                return;
            }
            // A new array is built for each branch, so sibling substitutions do not see each
            // other's names; for example, {a} becomes {a, b} only for the recursion below.
            string[] newResolved = new string[resolved.Length + 1];
            Array.Copy(resolved, newResolved, resolved.Length);
            newResolved[resolved.Length] = name;

            List<MemberAccessPath> rightSet = null;
            if (setRelMap.TryGetValue(name, out rightSet))
            {
                foreach (MemberAccessPath left in rightSet)
                {
                    MemberAccessPath newPath = new MemberAccessPath(left, subPath);
                    EnumerateMemberAccessPath(newPath, setRelMap, paths, newResolved);
                }
            }
            else
            {
                paths.Add(path);
            }
        }


        /// <summary>
        /// Joins the first two segments with a dot and looks them up in memberMap. On a hit it
        /// records that two-segment head and, for each mapped member, recurses on the member
        /// followed by the remaining segments; on a miss it records the whole path. Trace: A.B.C
        /// with memberMap["A.B"] = {M} adds A.B, then recurses on M.C, which is added unless "M.C"
        /// is mapped too. Paths with fewer than two segments add nothing.
        /// </summary>
        private void ResolveMemberAccessPath(MemberAccessPath path, HashSet<MemberAccessPath> memberPaths,
            Dictionary<string, string[]> memberMap)
        {
            if (path.Path.Count < 2)
            {
                return;
            }
            string headSeg = path.Path[0] + "." + path.Path[1];
            string[] mems = null;

            if (memberMap.TryGetValue(headSeg, out mems))
            {
                // head member
                memberPaths.Add(new MemberAccessPath(path.Path[0], path.Path[1], null));

                // tail members
                foreach (string member in mems)
                {
                    List<string> subPath = new List<string>();
                    subPath.Add(member);
                    for (int i = 2; i < path.Path.Count; i++)
                    {
                        subPath.Add(path.Path[i]);
                    }
                    MemberAccessPath subMemberPath = new MemberAccessPath(subPath, null);

                    ResolveMemberAccessPath(subMemberPath, memberPaths, memberMap);
                }
            }
            else
            {
                memberPaths.Add(path);
            }
        }
    }
}
