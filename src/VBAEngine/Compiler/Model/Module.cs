/*
 * Models one VBA module (standard, class, form or document) as a compiler scope and turns it into
 * a .NET type through Reflection.Emit. The constructor parses the source into a tree, maps parser
 * lines to user lines, records syntax errors outside procedures and, when the environment asks for
 * it, registers public names and creates Procedure objects. CreateSkelton then processes the
 * declaration section and defines a type deriving from RuntimeModuleBase, with nested UDT classes,
 * interop structs, fields for module and static variables, external procedures and a constructor.
 * GenerateIL later emits procedure bodies, finishes the type and creates a default runtime
 * instance. Name lookup goes through ResolveInner, which can build this module's skeleton on
 * demand; CurrentPhase detects circular dependencies, and stored errors are rethrown by
 * EnsureValidModule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics.SymbolStore;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;

using Jurassic;
using Jurassic.Compiler;

using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VBARuntime.Model;
using VBARuntime.Util;

using VBAEngine.Util;
using VBAEngine.Compiler.Model.Node;

using ILGenerator = Jurassic.Compiler.ILGenerator;


namespace VBAEngine.Compiler.Model
{
	/// <summary>
	/// Children are kept in separate collections, one per category index; CategoryTypes lists those
	/// indices for the base constructor, and AddChild and GetChildren take one of the CATEGORY_
	/// constants below to pick a collection.
	/// </summary>
	public class Module : CategorizedScopeEntity, IDisposable, IMemberScopingEntity, IMemberAccessEntity, IMemberAccessPathEntity
	{
		/// <summary>
		/// Category indices used with AddChild and GetChildren. Their values 0 to 9 match the order
		/// of the CategoryTypes array handed to the base class.
		/// </summary>
		public const int CATEGORY_UDT				= 0;
		public const int CATEGORY_VARIABLE			= 1;
		public const int CATEGORY_CONST				= 2;
		public const int CATEGORY_ENUM				= 3;
		public const int CATEGORY_EVENT				= 4;
		public const int CATEGORY_PROCEDURE			= 5;
		public const int CATEGORY_PROPERTY_GET		= 6;
		public const int CATEGORY_PROPERTY_LET		= 7;
		public const int CATEGORY_PROPERTY_SET		= 8;
		public const int CATEGORY_EXTERNALPROC		= 9;

		/// <summary>
		/// pid starts at this sentinel. The matching ProcEnd call runs only when ProcStart has
		/// replaced the sentinel with a real id, so profiling is never closed without having been
		/// opened.
		/// </summary>
		private const ulong INVALID_PROFILING_ID			= ulong.MaxValue;
		/// <summary>
		/// Keys passed to MacroErrInfoUtil to tell apart which stage is being profiled (parse,
		/// skeleton creation, IL generation). FMT_PARSE is the key passed to ErrLog for parse
		/// errors.
		/// </summary>
		private const int PROF_PARSE						= 2;
		private const int PROF_CREATESKELTON				= 3;
		private const int PROF_GENERATEIL					= 4;
		private const int FMT_PARSE							= 2;

		/// <summary>
		/// Parser token types under local names. Because they are constants they can serve as case
		/// labels in InitOptionDirective and be compared against ITree.Type.
		/// </summary>
		private const int TOKEN_DOT_MEMBER					= VBAParser.MEMBER_ACCESS_EXPRESSION;
		private const int TOKEN_OPTION_BASE					= VBAParser.Base_;
		private const int TOKEN_OPTION_COMPARE_BINARY		= VBAParser.Binary_;
		private const int TOKEN_INDEX						= VBAParser.INDEX_EXPRESSION;
		private const int TOKEN_OPTION_EXPLICIT				= VBAParser.Explicit_;
		private const int TOKEN_MODULE_CODE_SECTION			= VBAParser.MODULE_CODE_SECTION;
		private const int TOKEN_DOUBLE_EXCLAMATION			= VBAParser.DICTIONARY_ACCESS_EXPRESSION;
		private const int TOKEN_PUBLIC						= VBAParser.PUBLIC;
		private const int TOKEN_OPTION_PRIVATE_MODULE		= VBAParser.Private_;
		private const int TOKEN_OPTION_COMPARE_TEXT			= VBAParser.Text_;
		
		private static int[] CategoryTypes = { Module.CATEGORY_UDT,Module.CATEGORY_VARIABLE,Module.CATEGORY_CONST,
			Module.CATEGORY_ENUM,Module.CATEGORY_EVENT,
			Module.CATEGORY_PROCEDURE,Module.CATEGORY_PROPERTY_GET,Module.CATEGORY_PROPERTY_LET,Module.CATEGORY_PROPERTY_SET,
			Module.CATEGORY_EXTERNALPROC};

		/// <summary>
		/// Root of the parse tree returned by CompilerUtil.ParseModule. The Node property reads it
		/// as a ProceduralModuleNode and yields null when the tree has another type.
		/// </summary>
		private ITree								rawNode;
		/// <summary>
		/// Holds the UDTs and Enums of the declaration section so that a second type with the same
		/// name, whether UDT or Enum, raises DuplicatedName.
		/// </summary>
		protected EntityCollection					typeEntities = new EntityCollection();
		protected ModuleType						moduleType;
		/// <summary>
		/// Type that procedures are emitted against: the TypeBuilder itself, or the finished Type
		/// when dynamic methods are used. ilType is the finished type, set by GenerateILInner or
		/// DebugInit.
		/// </summary>
		private System.Type							ilGeneratingType;
		private System.Type							ilType;
		/// <summary>
		/// Each flag records that its Option statement has been seen, so a second occurrence of the
		/// same option raises DuplicatedOptionStatement.
		/// </summary>
		private bool								optionCompareSpecified = false;
		private bool								optionExplicitSpecified = false;
		private bool								optionPrivateSpecified = false;
		private bool								optionBaseSpecified = false;
		/// <summary>
		/// Every procedure of the code section, including Property accessors that AddChild was told
		/// not to add as a child. Skeletons, IL generation, debug init and Dispose all go through
		/// this list.
		/// </summary>
		private List<Procedure>						allProcedures = new List<Procedure>();
		/// <summary>
		/// One slot per letter A to Z, filled by DefType statements. The array stays null until the
		/// first such statement, and ResolveImplicitDeclaredType then falls back to Variant.
		/// </summary>
		private IDeclaredType[]						implicitDefTypes = null;
		/// <summary>
		/// Last syntax error found outside procedures. EnsureValidModule reports it before
		/// moduleCompileError.
		/// </summary>
		private CommonErrorNode						moduleParseError = null;
		/// <summary>
		/// First static-semantics error caught during Init, or the error from the latest failed
		/// CreateSkelton. EnsureValidModule rethrows it.
		/// </summary>
		private StaticSemanticsException			moduleCompileError = null;
		/// <summary>
		/// Number of lines the input stream reports after parsing; used in log messages.
		/// </summary>
		internal long								lineCount;
		/// <summary>
		/// Nested $External struct builders waiting for CreateType. Created lazily by
		/// AddExternalUdtBuilder.
		/// </summary>
		private List<TypeBuilder>					ExternalUdtBuilders;
        
        /// <summary>
        /// Static, so it is shared by every Module instance in the process and each generated
        /// fallback name differs from the earlier ones.
        /// </summary>
        private static int unknownModuleCount = 0;

		/// <summary>
		/// Conditional-compilation constants. GetCCConsts returns this same dictionary, so callers
		/// fill it directly, and ResolveInner searches it first under
		/// BindingContext.ConditionalCompile.
		/// </summary>
		private Dictionary<string, object>			ccConsts = new Dictionary<string, object>();
		/// <summary>
		/// These four sets are filled by InitPublicNames before any skeleton exists. ResolveInner
		/// checks them to decide whether building this module's skeleton could produce a requested
		/// name.
		/// </summary>
		public HashSet<string>						PublicEnumNames = new HashSet<string>();
		public HashSet<string>						PublicEnumMemberNames = new HashSet<string>();
		public HashSet<string>						PublicConstNames = new HashSet<string>();
		public HashSet<string>						PublicUDTNames = new HashSet<string>();

		public enum ModuleType { Doc = 0, Std = 1, Class = 2, Designer = 3, Package = 4 }

		/// <summary>
		/// Doc, Class and Designer count as class modules; Std and Package do not. The constructor
		/// passes the negation of this result to Init as procedure_or_class.
		/// </summary>
		public static bool IsClassModule(ModuleType type)
		{
			return type == ModuleType.Class || type == ModuleType.Designer || type == ModuleType.Doc;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public static ModuleType	FileNameToModuleType(string fileName)
		{
			// The suffix test is case-sensitive: "Sheet1.cls" gives Class and "Form1.frm" gives
			// Designer, but "Sheet1.CLS" and every other name give Std. Doc and Package are never
			// returned here.
			if (fileName.EndsWith(".cls")) {
				return ModuleType.Class;
			}
			else if (fileName.EndsWith(".frm")) {
				return ModuleType.Designer;
			}
			else {
				return ModuleType.Std;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public VBARuntime.Model.RuntimeModuleBase Runtime { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal AccessLevel AccessLevel { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		public ITree GetRawNode()
		{
			return rawNode;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal ProceduralModuleNode Node
		{
			get
			{
				// Null when the parser produced a tree that is not a ProceduralModuleNode; Init
				// and MakeLineNumberTable check for that before using it.
				return rawNode as ProceduralModuleNode;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public ModuleType GetModuleType()
		{
			return moduleType;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal bool IsFormModule()
		{
			// Only Designer modules count; GenerateLoadRuntimeModuleIL uses this to fetch form
			// instances through GetFormModule.
			return GetModuleType() == ModuleType.Designer;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal enum CompilePhase { Initial, InitializingDeclaration, CreatingSkelton, CreatedSkelton }
		/// <summary>
		/// Phases advance Initial, InitializingDeclaration, CreatingSkelton, CreatedSkelton.
		/// ResolveInner compares them by integer value, so the order of the enum members matters.
		/// </summary>
		internal CompilePhase CurrentPhase { get; set; }

		//=====================================================================
		//
		//
		//=====================================================================
		public bool DeleteFlag { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		public bool IsILGenerated { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		public bool IsILGenerating { get; set; }

		//=====================================================================
		//
		//
		//=====================================================================
		internal System.Type GetILGeneratingType()
		{
			return ilGeneratingType;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal ConstructorInfo DefaultConstructor { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal System.Type GetILType()
		{
			return ilType;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public string ScriptFilePath { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal ISymbolDocumentWriter SymbolDocument { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal bool OptionCompareBinary { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal bool OptionExplicit { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal bool OptionPrivate { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal int OptionBase { get; set; }
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal Module(Project p, 
			ANTLRStringStream s, int skippedClassModuleHeader,
			ModuleType type, string scriptFilePath) : base(p, null, CategoryTypes)
		{
			// Option Compare defaults to binary and module access to Public; InitOptionDirective
			// can change the compare mode later.
			this.CurrentPhase = CompilePhase.Initial;
			this.moduleType = type;
			this.AccessLevel = AccessLevel.Public;
			this.ScriptFilePath = scriptFilePath;
			this.OptionCompareBinary = true;
			
			// procedure_or_class is true for Std and Package modules and false for class-like
			// ones; it selects how ParseModule reads the stream.
			Init(s, !(IsClassModule(type)), skippedClassModuleHeader);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		protected void Init(ANTLRStringStream s, bool procedure_or_class, int skippedClassModuleHeader)
		{
			// The profiling id is set inside a lambda passed to TryLog, so it must be a local
			// captured by the closure and checked again before ProcEnd.
			ulong pid = INVALID_PROFILING_ID;
			MacroErrInfoUtil.TryLog(() =>
			{
				pid = MacroErrInfoUtil.ProcStart(PROF_PARSE, "");
			});
			
			// Parsing must come before MakeLineNumberTable, which reads the module header and code
			// section from the resulting tree.
			this.rawNode = CompilerUtil.ParseModule(this, s, procedure_or_class, GetEnvironment().GetDebugOutput(), GetEnvironment().ParseOutputMode);
			// s.Line is the last line read, so the table gets one slot more than that and can be
			// indexed directly by inner line numbers 0 through s.Line.
			MakeLineNumberTable(s.Line + 1, skippedClassModuleHeader);
			// Walks the whole tree from the root with inProcedure false; the flag switches to true
			// once the code section is reached.
			this.CheckErrNode(this.rawNode, false);
			
			if (Node != null) {
				Node.Module = this;
				// A module without a name in its source gets a generated one such as VBA$Module1.
				SetName(Node.GetName() ?? (MakeUnknownModuleName()));
			}
			this.lineCount = s.Line;
			
			MacroErrInfoUtil.TryLog(() =>
			{
				if (INVALID_PROFILING_ID != pid)
				{
					string s2 = GetModulePathForLog(null, false) + "(行数 " + lineCount.ToString() + ")";
					MacroErrInfoUtil.ProcEnd(PROF_PARSE, pid, s2);
				}
			});
			
			try
			{
				// Errors from registering public names or creating procedures are not thrown here.
				// They are stored and rethrown by EnsureValidModule, so the module object still
				// exists and can be asked for its names.
				if (GetEnvironment().NeedsInitializingModel())
				{
					InitPublicNames();
					InitProcedures();
				}
			}
			catch (StaticSemanticsException e)
			{
				this.moduleCompileError = e;
			}
			
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private static string MakeUnknownModuleName()
		{
			// The counter is increased before use, so the first call yields "VBA$Module1" and the
			// second "VBA$Module2".
			unknownModuleCount++;
			return "VBA$Module" + unknownModuleCount.ToString();
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal int[] lineNumberTable = null;
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void MakeLineNumberTable(int lastLineNumber, int skippedClassModuleHeader)
		{
			// Maps each inner line number (the index) to the line the user sees. Header and
			// attribute lines that the user does not see get the number of a neighbouring user
			// line instead of a new one.
			this.lineNumberTable = new int[lastLineNumber];
			
			// プロシージャの属性ノードの行をスキップするために
			int numAttributes = 0;
			ProceduralModuleNode procNode = this.Node;
			if (procNode != null) {
				CommonTree moduleHeader = procNode.GetModuleHeader();
				if (moduleHeader != null) {
					numAttributes = moduleHeader.ChildCount;
				}
			}
		
			int currentLineNumber = 1;
			int index = 0;
			// Index 0 stands for no line and maps to 0.
			this.lineNumberTable[0] = 0;
			
			while (index <= skippedClassModuleHeader + numAttributes && index + 1 < this.lineNumberTable.Length) {
				this.lineNumberTable[++index] = 1;
			}
				
			if (Node != null)
			{
				CommonTree moduleCodeSection = this.Node.GetModuleCodeSection();
				if (moduleCodeSection != null && moduleCodeSection.Children != null) {
					foreach (ITree childNode in moduleCodeSection.Children) {
						ProcedureDeclarationNode procDeclNode = childNode as ProcedureDeclarationNode;
						if (procDeclNode != null) {
							// プロシージャ宣言ならばその行までを保管してインクリメント
							int line = procDeclNode.Line;
							while (index < line) {
								this.lineNumberTable[++index] = ++currentLineNumber;
							}
							
							// プロシージャ属性ノードを飛ばす
							ProcedureAttributesNode attrNode = procDeclNode.GetProcedureAttributesNode();
							if (attrNode != null) {
								int num = attrNode.ChildCount;
								while (index < line + num)
								{
									this.lineNumberTable[++index] = currentLineNumber;
								}
							}
						}
					}
				}
			}
			
			// 最終行までを埋めていく。
			while (index < lastLineNumber - 1) {
				this.lineNumberTable[++index] = ++currentLineNumber;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public int InnerLineToUserLine(int innerLineNumber)
		{
			// A null table or an index outside it returns the inner number unchanged, so error
			// reports still get a number rather than an exception.
			if (lineNumberTable == null || innerLineNumber < 0 || lineNumberTable.Length <= innerLineNumber) {
				return innerLineNumber;
			}
			else {
				return lineNumberTable[innerLineNumber];
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public int GetUserLineNumber(ITree node)
		{
			int innerLineNumber = 0;
			int innerLineCount = 0;
			// CompilerUtil works out the inner line from the node; only that number is translated
			// here.
			CompilerUtil.GetInnerLineNumber(node, ref innerLineNumber, ref innerLineCount);
			return this.InnerLineToUserLine(innerLineNumber);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public int GetUserLineCount()
		{
			// The count is taken from the user line stored in the last slot, minus one; for
			// example, if the last slot holds 20, the result is 19. An empty or missing table
			// gives 0.
			if (this.lineNumberTable == null || this.lineNumberTable.Length == 0) {
				return 0;
			}
			else {
				return this.lineNumberTable[this.lineNumberTable.Length - 1] - 1;
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void CheckErrNode(ITree node, bool inProcedure)
		{
			// Everything beneath the code section (TOKEN_MODULE_CODE_SECTION) counts
			// as inside a procedure. Errors there are logged only, and they do not make the whole
			// module invalid; the procedure reports them.
			if (node.Type == TOKEN_MODULE_CODE_SECTION) {
				inProcedure = true;
			}
			// Error nodes are logged but not descended into; only nodes that are not errors have
			// their children checked.
			if (node is CommonErrorNode) {
			
				MacroErrInfoUtil.TryLog(() =>
				{
					CommonErrorNode n = node as CommonErrorNode;
					StringBuilder sb = new StringBuilder();
					string s = GetModulePathForLog(node, inProcedure) + "(行数 " + lineCount.ToString() + ")";
					// The log entry gives the user line first and the inner line in brackets, then
					// the parser's message.
					sb.AppendFormat("{0}({1})[{2}]: {3}", s, InnerLineToUserLine(n.trappedException.Line), n.trappedException.Line, n.trappedException.Message);
					MacroErrInfoUtil.ErrLog(FMT_PARSE, sb.ToString());
				});
				
				// When several errors lie outside procedures, the last one visited is the one
				// reported. An error node that stands in the code section itself, in place of a
				// procedure (one broken at its end) or for lines between procedures, is outside them.
				if (!inProcedure || node.Parent.Type == TOKEN_MODULE_CODE_SECTION) {	// プロシージャ外のエラー
					this.moduleParseError = node as CommonErrorNode;
				}
			}
			else {
				// inProcedure is passed down unchanged, so once the code section sets it, its
				// whole subtree counts as being inside a procedure.
				for (int i = 0; i < node.ChildCount; ++i) {
					CheckErrNode(node.GetChild(i), inProcedure);
				}
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitPublicNames()
		{
			/** 
			CommonTree module declareSection(node)の中から，
			public変数／定数／列挙体／UDT宣言をパブリック名前空間に登録する。
			*/
			CommonTree moduleDeclareSection = Node.GetModuleDeclaration();
			// A module with an empty declaration section registers no public names.
			if (moduleDeclareSection == null || moduleDeclareSection.Children == null) return;
			foreach(ITree node in moduleDeclareSection.Children) {
				// A declaration node's token type is its access keyword, so only nodes declared
				// Public are registered; Private and Dim declarations are skipped.
				if (node.Type == TOKEN_PUBLIC) {
					if (node is ConstDeclarationNode) {
						ConstDeclarationNode dcl_node = (ConstDeclarationNode) node;
						for (int i = 0; i < dcl_node.ChildCount; i++) {
							// One Const statement can declare several names; each ConstItemNode
							// child contributes one.
							string const_name = ((ConstItemNode)dcl_node.GetChild(i)).GetConstName();
							PublicConstNames.Add(const_name);
						}
					}
					else if (node is UDTDeclarationNode) {
						string type_name = ((UDTDeclarationNode)node).GetTypeName();
						PublicUDTNames.Add(type_name);
					}
					else if (node is EnumDeclarationNode) {
						EnumDeclarationNode enum_node = (EnumDeclarationNode)node;
						IScopeName enum_name = enum_node.GetName();
						// The enum name and each member name go into separate sets, because
						// members can also be referenced without the enum name and ResolveInner
						// checks them separately.
						PublicEnumNames.Add(enum_name.Name);
						int enumMemberCount = enum_node.GetMemberCount();
						for(int i = 0; i < enumMemberCount; i++) {
							IScopeName em_name = enum_node.GetMember(i).GetName();
							PublicEnumMemberNames.Add(em_name.Name);
						}
					}
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void InitModuleDeclaration()
		{
			// Called once per skeleton from CreateSkeltonInner, with CurrentPhase set to
			// InitializingDeclaration.
			CommonTree mds = Node.GetModuleDeclaration();
			if (mds.Children != null) {
				List<VariableDeclarationNode> moduleVariables = new List<VariableDeclarationNode>();
				List<ExternalProcedureDeclarationNode> externalProcedures = new List<ExternalProcedureDeclarationNode>();
				// Constants, UDTs, options, enums, DefType ranges, Implements and Event statements
				// are handled in source order; variables and external procedures are only
				// collected during this pass.
				foreach (ITree node in mds.Children) {
					if (node is VariableDeclarationNode) {
						moduleVariables.Add((VariableDeclarationNode)node);
					}
					else if (node is ConstDeclarationNode) {
						InitConstDeclaration((ConstDeclarationNode)node);
					}
					else if (node is UDTDeclarationNode) {	// impliements typeEntitie
						InitUserDefinedType((UDTDeclarationNode)node);
					}
					else if (node is OptionDirectiveNode) {
						InitOptionDirective((OptionDirectiveNode)node);
					}
					else if (node is EnumDeclarationNode) {	// impliements typeEntities
						InitEnumDeclaration((EnumDeclarationNode)node);
					}
					else if (node is ImplicitDefinitionNode) {	// Deftype
						InitImplicitDefinition((ImplicitDefinitionNode)node);
					}
					else if (node is ExternalProcedureDeclarationNode) {
						// 明示的タイプ定義を解析してから関数定義をする必要があるので、
						// ここではExternalProcedureDeclarationNodeを収集するだけ
						externalProcedures.Add((ExternalProcedureDeclarationNode)node);
					}
					else if (node is ImplementsDirectiveNode) {
						((ImplementsDirectiveNode)node).InitImplementsDirective();
					}
					else if (node is EventDeclarationNode) {
						((EventDeclarationNode)node).InitEventDeclaration();
					}
				}

				// Variables are processed after the pass over the whole section, so every DefType
				// range, UDT and Enum in that section has already been handled when a variable's
				// entity is built, even one declared below the variable.
				foreach (VariableDeclarationNode node in moduleVariables) {
					InitVariableDeclaration(node);	// impliements entity
				}
				
				// External procedures come last and are added under CATEGORY_EXTERNALPROC.
				foreach (ExternalProcedureDeclarationNode node in externalProcedures) {
					InitExternalProcedureDeclaration(node);
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void InitProcedures()
		{
			// Only ProcedureDeclarationNode children are turned into procedures; other nodes in
			// the code section are skipped.
			CommonTree mcs = Node.GetModuleCodeSection();
			if (mcs != null && mcs.Children != null) {
				foreach (ITree node in mcs.Children) {
					ProcedureDeclarationNode p = node as ProcedureDeclarationNode;
					if (p != null) {
						int category = 0;
						bool addChild = true;
						Procedure proc;
						if (p is PropertyGetDeclarationNode) {
							proc = new PropertyGetProcedure(this, p);
							category = Module.CATEGORY_PROPERTY_GET;
							// Property Get, Let and Set of one property share a name. Example:
							// Property Get Foo, then Property Let Foo: the Get is added with
							// addChild true, and when the Let arrives, Children already contains
							// "Foo", so addChild is false.
							addChild = ! Children.Contains(p.GetName());
						}
						else if (p is PropertyLHSDeclarationNode) {
							if (((PropertyLHSDeclarationNode)p).IsLet()) {
								proc = new PropertyLetProcedure(this, p);
								category = Module.CATEGORY_PROPERTY_LET;
							}
							else {
								proc = new PropertySetProcedure(this, p);
								category = Module.CATEGORY_PROPERTY_SET;
							}
							addChild = ! Children.Contains(p.GetName());
						}
						else {
							// Any other procedure declaration (Sub or Function) goes under
							// CATEGORY_PROCEDURE without a name check before AddChild.
							proc = new Procedure(this, p);
							category = Module.CATEGORY_PROCEDURE;
						}
						AddChild(category, proc, p, addChild);
						// Every procedure is kept here whether or not AddChild added it as a
						// child.
						allProcedures.Add(proc);
					}
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void InitVariableDeclaration(VariableDeclarationNode node)
		{
			// Each child of a declaration statement is one declarator. GetVariableEntity is called
			// only for what it does; its result is discarded here.
			ITree child = null;
			for (int i = 0; i < node.ChildCount; i++) {
				child = node.GetChild(i);
				if (child is WithEventsVariableDclNode) {
					((WithEventsVariableDclNode)child).GetVariableEntity();
				}
				else if (child is VariableDclNode) {
					((VariableDclNode)child).GetVariableEntity();
				}
				else {
					// A child that is neither kind of declarator reports
					// StaticSemanticsError.Unexpected at the statement node.
					node.Ensure(false, StaticSemanticsError.Unexpected);
				}
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitConstDeclaration(ConstDeclarationNode node)
		{
			// Each ConstItemNode child is asked for its entity; the result is discarded here.
			for (int i = 0; i < node.ChildCount; i++) {
				((ConstItemNode)node.GetChild(i)).GetConstEntity();
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitUserDefinedType(UDTDeclarationNode udtDeclarationNode)
		{
			string name = udtDeclarationNode.GetTypeName();
			// As in InitPublicNames, the node's token type carries the access keyword.
			AccessLevel accessLevel = udtDeclarationNode.Type == TOKEN_PUBLIC ? AccessLevel.Public : AccessLevel.Private;
			UDT udt = new UDT(this, name, accessLevel);
			// A Type block without members raises RequireUDTMember before anything is registered.
			if (udtDeclarationNode.GetMemberListNode().ChildCount == 0) {
				throw new StaticSemanticsException(StaticSemanticsError.RequireUDTMember, udtDeclarationNode);
			}
			foreach (ITree node in udtDeclarationNode.GetMemberListNode().Children) {
				UDTMemberNode n = node as UDTMemberNode;
				if (n != null) {
					IScopeName memberName = n.GetMemberName();
					IDeclaredType specifiedType = n.GetSpecifiedType();
					// Two members with the same name raise DuplicatedName; non-member children of
					// the list are skipped.
					StaticSemanticsException.Ensure(udt.GetMember(memberName) == null, StaticSemanticsError.DuplicatedName, n);
					UDTMember member = new UDTMember(udt, memberName.Name, specifiedType, n.IsAutoInstanciation());
					udt.AddMember(member);
				}
			}
			// Checked after the members are built; the name is compared against both UDTs and
			// Enums already in typeEntities.
			StaticSemanticsException.Ensure( ! (typeEntities.Contains(name)), StaticSemanticsError.DuplicatedName, udtDeclarationNode);
			typeEntities.Add(udt);
			AddChild(CATEGORY_UDT, udt, udtDeclarationNode, false);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void InitOptionDirective(OptionDirectiveNode node)
		{
			// Each option may appear at most once per module. Option types not listed here fall
			// through without effect.
			switch (node.Type) {
				case TOKEN_OPTION_BASE:
					StaticSemanticsException.Ensure( ! optionBaseSpecified, StaticSemanticsError.DuplicatedOptionStatement, node);
					this.OptionBase = node.GetIntegerValue();
					optionBaseSpecified = true;
					break;
				case TOKEN_OPTION_COMPARE_BINARY:
				case TOKEN_OPTION_COMPARE_TEXT:
					StaticSemanticsException.Ensure( ! optionCompareSpecified, StaticSemanticsError.DuplicatedOptionStatement, node);
					// Option Compare Text sets the flag to false; Option Compare Binary keeps it
					// true.
					this.OptionCompareBinary = node.Type == TOKEN_OPTION_COMPARE_BINARY;
					optionCompareSpecified = true;
					break;
				case TOKEN_OPTION_EXPLICIT:
					StaticSemanticsException.Ensure( ! optionExplicitSpecified, StaticSemanticsError.DuplicatedOptionStatement, node);
					this.OptionExplicit = true;
					optionExplicitSpecified = true;
					break;
				case TOKEN_OPTION_PRIVATE_MODULE:
					StaticSemanticsException.Ensure( ! optionPrivateSpecified, StaticSemanticsError.DuplicatedOptionStatement, node);
					this.OptionPrivate = true;
					optionPrivateSpecified = true;
					break;
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitEnumDeclaration(EnumDeclarationNode node)
		{
			// Enum and UDT names share typeEntities, so an Enum named like an earlier UDT or Enum
			// raises DuplicatedName.
			Enum enumEntity = node.InitEnumEntity();
			StaticSemanticsException.Ensure( ! (typeEntities.Contains(enumEntity.GetName())), StaticSemanticsError.DuplicatedName, node);
			typeEntities.Add(enumEntity);
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitImplicitDefinition(ImplicitDefinitionNode node)
		{
			if (implicitDefTypes == null) {
				implicitDefTypes = new IDeclaredType[26];
			}
			IDeclaredType specifiedType = node.GetSpecifiedType();
			char fromChar, toChar;
			node.GetUpperCaseLetters(out fromChar, out toChar);
			// Letters are indexed from 'A'. Example: DefLng A-C gives from 0 and to 2, so slots 0
			// to 2 get Long; a later DefInt B would find slot 1 filled and raise
			// DuplicatedDefTypeStatement.
			int from = fromChar - 'A', to = toChar - 'A';
			for (int i = from; i <= to; i++) {
				node.Ensure(implicitDefTypes[i] == null, StaticSemanticsError.DuplicatedDefTypeStatement);
				implicitDefTypes[i] = specifiedType;
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal IDeclaredType ResolveImplicitDeclaredType(string variableName)
		{
			if (implicitDefTypes != null) {
				// Lookup ignores case: "counter" and "Counter" both use slot 2 (letter C). A name
				// whose first character is not an ASCII letter, or whose letter has no DefType,
				// gets Variant.
				char initialLetter = variableName[0];
				if ('a' <= initialLetter && initialLetter <= 'z') {
					int i = initialLetter - 'a';
					IDeclaredType specifiedType = implicitDefTypes[i];
					if (specifiedType != null) {
						return specifiedType;
					}
				}
				else if ('A' <= initialLetter && initialLetter <= 'Z') {
					int i = initialLetter - 'A';
					IDeclaredType specifiedType = implicitDefTypes[i];
					if (specifiedType != null) {
						return specifiedType;
					}
				}
			}
			return DeclaredType.GetVariantType();
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void InitExternalProcedureDeclaration(ExternalProcedureDeclarationNode node)
		{
			// Registered as a child immediately; its members are defined later by
			// AddExternalProcedureMembers.
			ExternalProcedure proc = new ExternalProcedure(this, node);
			AddChild(CATEGORY_EXTERNALPROC, proc, node);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public EntityCollection Procedures
		{
			get
			{
				// These properties each return the child collection of one category. Accessors
				// that AddChild was told not to add as a child may be missing from them, while
				// allProcedures has them all.
				return GetChildren(CATEGORY_PROCEDURE);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public EntityCollection Procedures_Get
		{
			get
			{
				return GetChildren(CATEGORY_PROPERTY_GET);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public EntityCollection Procedures_Set
		{
			get
			{
				return GetChildren(CATEGORY_PROPERTY_SET);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public EntityCollection Procedures_Let
		{
			get
			{
				return GetChildren(CATEGORY_PROPERTY_LET);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public EntityCollection ExternalProcedures
		{
			get
			{
				return GetChildren(CATEGORY_EXTERNALPROC);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public override IScope GetEnclosingScope()
		{
			// The project is the outer scope; ResolveInner falls back to it when a name is not
			// found in the module.
			return GetProject();
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public override IDeclaredType GetDeclaredType()
		{
			// A module has no value type of its own.
			return null;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public override Module GetModule()
		{
			return this;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public Dictionary<string,object> GetCCConsts()
		{
			// The live dictionary is returned, so callers add conditional-compilation constants to
			// it directly.
			return this.ccConsts;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public void EnsureValidModule()
		{
			// A syntax error outside procedures is reported in preference to a stored semantic
			// error.
			if (this.moduleParseError != null) {
				throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, this.moduleParseError);
			}
			if (this.moduleCompileError != null) {
				throw this.moduleCompileError;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal void CreateSkelton()
		{
			// Once IL has been generated, the skeleton is not touched again.
			if (IsILGenerated) {
				return;
			}
			
			EnsureValidModule();
			
			try {
				// A failure is stored before being rethrown, so every later EnsureValidModule call
				// on this module raises the same error.
				CreateSkeltonInner();
			} catch (StaticSemanticsException e) {
				moduleCompileError = e;
				throw e;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void CreateSkeltonInner()
		{
			// A call that arrives while declarations or the skeleton are being built raises
			// Unexpected; a call after CreatedSkelton passes the check and does nothing.
			StaticSemanticsException.Ensure(CurrentPhase == CompilePhase.Initial || CurrentPhase == CompilePhase.CreatedSkelton, StaticSemanticsError.Unexpected, Node);
			if (this.CurrentPhase == CompilePhase.Initial) {
				ulong pid = INVALID_PROFILING_ID;
				MacroErrInfoUtil.TryLog(() =>
				{
					string s = GetModulePathForLog(null, false) + "(行数 " + lineCount.ToString() + ")";
					pid = MacroErrInfoUtil.ProcStart(PROF_CREATESKELTON, s);
				});
				// If InitModuleDeclaration throws, the phase stays at InitializingDeclaration;
				// CreateSkelton has then stored the error, so later calls stop at
				// EnsureValidModule.
				this.CurrentPhase = CompilePhase.InitializingDeclaration;
				InitModuleDeclaration();
				
				// From this phase on, ResolveInner's trySkelton is false, so lookups made while
				// the type is being defined read the children without triggering another
				// CreateSkelton.
				CurrentPhase = CompilePhase.CreatingSkelton;
				CreateSkeltonInner2();
				
				CurrentPhase = CompilePhase.CreatedSkelton;
				MacroErrInfoUtil.TryLog(() =>
				{
					if (INVALID_PROFILING_ID != pid)
					{
						MacroErrInfoUtil.ProcEnd(PROF_CREATESKELTON, pid, "");
					}
				});
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void CreateSkeltonInner2()
		{
			// All modules of a project define their types in the project's shared ModuleBuilder.
			ModuleBuilder moduleBuilder = GetProject().GetModuleBuilder();
			if (GetEnvironment().NeedsDebugging()) {		
				string path = GetVBAPathForDebugging();
				// A symbol document for debugging is defined only when a script path exists and
				// the project has not generated IL yet.
				if (path != null && !GetProject().IsGeneratedIL()) {
					this.SymbolDocument = moduleBuilder.DefineDocument(
					path, Guid.Empty, Guid.Empty, SymDocumentType.Text);
				}
			}
			// The runtime class is named after the module and derives from RuntimeModuleBase.
			TypeBuilder typeBuilder = moduleBuilder.DefineType(GetILModuleName(), TypeAttributes.Public, typeof(VBARuntime.Model.RuntimeModuleBase));
			// Only the constructor signature is defined here; GenerateDefaultConstructorIL writes
			// its body.
			this.DefaultConstructor = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.HasThis, Type.EmptyTypes);

			// UDTs come first because AddUDTMember assigns each UDT's RuntimeType, which variables
			// of UDT type need when AddVariableMembers reads their runtime type.
			AddUDTMembers(typeBuilder);
			AddVariableMembers(typeBuilder);
			List<StaticVariable> staticVariables = new List<StaticVariable>();
			try {
				// If an exception is swallowed here, staticVariables keeps only the variables
				// added before the failure.
				AddStaticProcedureVariableMembers(typeBuilder, staticVariables);
			}
			catch (StaticSemanticsException) {
					// 定数静的変数が定数でなかった場合なので、
					// 他のモジュールから参照されないかぎり無視する。
			}
			AddExternalProcedureMembers(typeBuilder);
			
			GenerateImplementsDelegates(typeBuilder);	// external methodに依存するので、必ずExternalProcedureMemberの後でなければならない。
			
			GenerateDefaultConstructorIL(typeBuilder, staticVariables);		// Procedureによる{静的変数Member，変数初期化}参照に先立って定義しておく必要がある。
			
			// In dynamic-method mode the type is created right away. Constructor, UDT members and
			// field references are then looked up again on the finished types, so later code works
			// with members of created types rather than with builders.
			if (GetEnvironment().UsesDynamicMethod()) {
				this.ilGeneratingType = typeBuilder.CreateType();
				this.DefaultConstructor = ilGeneratingType.GetConstructor(Type.EmptyTypes);
				CreateUDTRuntimeType(typeBuilder);
				ModifyExternalProcedureMembers(this.ilGeneratingType);
				CreateExternalUdtTypes();
				ResetVariableMemberRuntimeType(typeBuilder);
				ResetStaticProcedureVariableMemberRuntimeType(typeBuilder, staticVariables);
			}
			else {
				// Otherwise procedures are emitted into the TypeBuilder itself, which
				// GenerateILInner creates at the end.
				this.ilGeneratingType = typeBuilder;
			}
			
			// Procedure skeletons are defined against ilGeneratingType, then Load is called.
			AddProcedureMembers();
			Load();
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void AddUDTMembers(TypeBuilder typeBuilder)
		{
			// Each UDT gets both its nested class and its $External interop struct.
			foreach (IEntity entity in GetChildren(CATEGORY_UDT)) {
				// UDTのメンバ定義と、例の$External定義があるので、一度にやる。
				AddUDTMember(typeBuilder, entity as UDT);
				AddUDTExternalMember(typeBuilder, entity as UDT);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void AddUDTMember(TypeBuilder typeBuilder, UDT udt)
		{
			string udtName = udt.GetName();
			// A UDT becomes a nested public sealed class, so its values are reference objects that
			// SetValue copies member by member.
			TypeBuilder udtTypeBuilder = typeBuilder.DefineNestedType
			(udtName, TypeAttributes.NestedPublic | TypeAttributes.Sealed);
			ConstructorBuilder defaultConstructor = udtTypeBuilder.DefineConstructor
			(MethodAttributes.Public, CallingConventions.HasThis, new Type[0]);
			// Until CreateUDTRuntimeType runs in dynamic mode, RuntimeType, TypeBuilder and
			// DefaultConstructorInfo refer to the builder.
			udt.RuntimeType = udtTypeBuilder.UnderlyingSystemType;
			udt.TypeBuilder = udtTypeBuilder;
			udt.DefaultConstructorInfo = defaultConstructor;
			
			foreach (UDTMember m in udt.Members) {
				// UDTメンバーにフィールドを定義する。
				FieldInfo runtimeInfo = udtTypeBuilder.DefineField(m.GetName(), m.GetDeclaredType().GetRuntimeType(), FieldAttributes.Public);
				m.RuntimeInfo = runtimeInfo;
			}
		
			// Initialize is a static method that takes an instance, stores a default value in each
			// member field and returns the same instance.
			MethodInfo initializeMethodInfo = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				initializeMethodInfo = Procedure.CreateMethodSkelton(
					runtimeType,
					"Initialize",
					new Type[1] { runtimeType },
					runtimeType
				);
				ILGenerator g = Procedure.GetMethodILGenerator(initializeMethodInfo, this, false);
				foreach (UDTMember m in udt.Members) {
					g.LoadArgument(0);
					DeclaredType memberDeclType = m.GetDeclaredType() as DeclaredType;
					this.GenerateMemberInitializationIL(g, memberDeclType, m.RuntimeInfo, false);
				}
				g.LoadArgument(0);
				g.Return();
			}

			/** マシン語レベルで命令を書く */
			Jurassic.Compiler.ILGenerator g2;
			// Constructor body: call object's constructor, then Initialize(this), and discard the
			// instance that Initialize returns.
			g2 = new ReflectionEmitILGenerator(this, defaultConstructor.GetILGenerator(), GetModule().SymbolDocument, false);
			g2.LoadArgument(0);
			g2.Call(typeof(object).GetConstructor(new Type[0]));
			g2.LoadArgument(0);
			g2.CallStatic(initializeMethodInfo);
			g2.Pop();
			g2.Return();

			// SetValue(target, source) copies every member from source into target and returns
			// target. Variant members are cloned first; UDT members are copied into the target's
			// existing nested instance by the nested SetValue; arrays of UDTs are replaced by the
			// result of UDTArray.CloneArray; other arrays are cloned; all remaining types are
			// assigned through Variant_SetValue.
			MethodInfo setValueMethodInfo = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				setValueMethodInfo = Procedure.CreateMethodSkelton(
					runtimeType,
					"SetValue",
					new Type[2] { runtimeType, runtimeType },
					runtimeType
				);
				// Naming parameter 2 needs the API of whichever kind CreateMethodSkelton returned,
				// a MethodBuilder or a DynamicMethod.
				if (setValueMethodInfo is MethodBuilder) {
					(setValueMethodInfo as MethodBuilder).DefineParameter(2, ParameterAttributes.None, "VB$otherObject");
				}
				else {
					(setValueMethodInfo as DynamicMethod).DefineParameter(2, ParameterAttributes.None, "VB$otherObject");
				}
				ILGenerator g = Procedure.GetMethodILGenerator(setValueMethodInfo, this, false);
				foreach (UDTMember m in udt.Members) { // LOOP
					g.LoadArgument(0);
					DeclaredType memberDeclType = m.GetDeclaredType() as DeclaredType;
					DeclaredTypeCode memberDeclTypeCode = memberDeclType.GetTypeCode();
					switch (memberDeclTypeCode) {
						case DeclaredTypeCode.Variant: {
							g.LoadAddressOfField(m.RuntimeInfo);
							g.LoadArgument(1);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.Variant_CloneVariant);
							g.CallStatic(ReflectionHelpers.Variant_SetValue);
							break;
						}
						case DeclaredTypeCode.UDT: {
							g.LoadField(m.RuntimeInfo);
							g.LoadArgument(1);
							g.LoadField(m.RuntimeInfo);
							// The nested SetValue returns its target, which is popped to keep the
							// stack balanced.
							g.CallStatic(((DeclaredUDTType)memberDeclType).UDT.SetValueMethodInfo);
							g.Pop();
							break;
						}
						case DeclaredTypeCode.FixedSizeArray:
						case DeclaredTypeCode.ResizableArray: {
							IDeclaredType memberItemDeclType = ((DeclaredArrayType)memberDeclType).GetArrayElementDeclaredType();
							if (DeclaredTypeCode.UDT == memberItemDeclType.GetTypeCode()) {
								g.LoadArgument(1);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(typeof(UDTArray).GetMethod("CloneArray", new Type[0]));
								g.StoreField(m.RuntimeInfo);
							}
							else {
								g.LoadAddressOfField(m.RuntimeInfo);
								g.LoadArgument(1);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(ReflectionHelpers.Variant_CloneVariant);
								g.CallStatic(ReflectionHelpers.Variant_SetValue);
							}
							break;
						}
						default: {
							g.LoadAddressOfField(m.RuntimeInfo);
							g.LoadArgument(1);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.Variant_SetValue);
							break;
						}
					}
				} // ENDLOOP
				g.LoadArgument(0);
				g.Return();
			}
			udt.SetValueMethodInfo = setValueMethodInfo;

			//write vba script for marshal_by_ref enabled object
			MethodInfo setValueMethodInfo2 = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				// Overload taking object parameters. It casts both arguments to the UDT class,
				// calls the typed SetValue and discards its result.
				setValueMethodInfo2 = Procedure.CreateMethodSkelton(
					runtimeType,
					"SetValue",
					new Type[2] { typeof(object), typeof(object) },
					typeof(void)
				);
				if (setValueMethodInfo2 is MethodBuilder) {
					(setValueMethodInfo2 as MethodBuilder).DefineParameter(2, ParameterAttributes.None, "VB$otherObject");
				}
				else {
					(setValueMethodInfo2 as DynamicMethod).DefineParameter(2, ParameterAttributes.None, "VB$otherObject");
				}
				ILGenerator g = Procedure.GetMethodILGenerator(setValueMethodInfo2, this, false);
				g.LoadArgument(0);	//param of this function
				g.CastClass(udt.RuntimeType);
				g.LoadArgument(1);	//param of this function
				g.CastClass(udt.RuntimeType);
				g.CallStatic(setValueMethodInfo);
				g.Pop();
				g.Return();
			}

			// AddRef adds a reference for each member that can hold an object and does nothing for
			// a null instance. Numeric, string and other plain members have no case in the switch
			// and emit nothing.
			MethodInfo addRefMethodInfo = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				addRefMethodInfo = Procedure.CreateMethodSkelton(
					runtimeType,
					"AddRef",
					new Type[1] { runtimeType },
					typeof(void)
				);
				ILGenerator g = Procedure.GetMethodILGenerator(addRefMethodInfo, this, false);
				g.LoadArgument(0);
				ILLabel end_label = g.CreateLabel();
				g.BranchIfNull(end_label);
				foreach (UDTMember m in udt.Members) {
					DeclaredType memberDeclType = m.GetDeclaredType() as DeclaredType;
					DeclaredTypeCode memberDeclTypeCode = memberDeclType.GetTypeCode();
					switch (memberDeclTypeCode) {
						case DeclaredTypeCode.ObjectValue: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.VBAObjectManager_AddRefOfObject);
							break;
						}
						case DeclaredTypeCode.UDT: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							// The nested AddRef returns void, so nothing has to be popped here,
							// unlike the nested ReleaseRef below.
							g.CallStatic(((DeclaredUDTType)memberDeclType).UDT.AddRefMethodInfo);
							break;
						}
						case DeclaredTypeCode.FixedSizeArray:
						case DeclaredTypeCode.ResizableArray: {
							IDeclaredType memberItemDeclType = ((DeclaredArrayType)memberDeclType).GetArrayElementDeclaredType();
							if (DeclaredTypeCode.UDT == memberItemDeclType.GetTypeCode()) {
								g.LoadArgument(0);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(ReflectionHelpers.VBAObjectManager_AddRefOfObject);
							}
							else {
								g.LoadArgument(0);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(ReflectionHelpers.VBAObjectManager_AddRef);
							}
							break;
						}
						case DeclaredTypeCode.Variant:
						case DeclaredTypeCode.Object:
						case DeclaredTypeCode.Class: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.VBAObjectManager_AddRef);
							break;
						}
					}
				}
				g.DefineLabelPosition(end_label);
				g.Return();
			}
			udt.AddRefMethodInfo = addRefMethodInfo;
			
			//write vba script for marshal_by_ref enabled object
			MethodInfo addRefMethodInfo2 = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				addRefMethodInfo2 = Procedure.CreateMethodSkelton(
					runtimeType,
					"AddRef",
					new Type[1] { typeof(object) },
					typeof(void)
				);
				// Object overload: the null check comes before the cast, so a null argument
				// returns at once.
				g2 = Procedure.GetMethodILGenerator(addRefMethodInfo2, this, false);
				g2.LoadArgument(0);	//param of this function
				ILLabel end_label = g2.CreateLabel();
				g2.BranchIfNull(end_label);
				g2.LoadArgument(0);	//param of this function
				g2.CastClass(udt.RuntimeType);
				g2.CallStatic(addRefMethodInfo);
				g2.DefineLabelPosition(end_label);
				g2.Return();
			}

			// ReleaseRef mirrors AddRef with release calls and returns its argument: a null
			// instance skips the members and is returned as null.
			MethodInfo releaseRefMethodInfo = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				releaseRefMethodInfo = Procedure.CreateMethodSkelton(
					runtimeType,
					"ReleaseRef",
					new Type[1] { runtimeType },
					runtimeType
				);
				ILGenerator g = Procedure.GetMethodILGenerator(releaseRefMethodInfo, this, false);
				g.LoadArgument(0);
				ILLabel end_label = g.CreateLabel();
				g.BranchIfNull(end_label);
				foreach (UDTMember m in udt.Members) {
					DeclaredType memberDeclType = m.GetDeclaredType() as DeclaredType;
					DeclaredTypeCode memberDeclTypeCode = memberDeclType.GetTypeCode();
					switch (memberDeclTypeCode) {
						case DeclaredTypeCode.ObjectValue: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRefOfObject);
							break;
						}
						case DeclaredTypeCode.UDT: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(((DeclaredUDTType)memberDeclType).UDT.ReleaseRefMethodInfo);
							// The nested ReleaseRef returns its instance, which is popped.
							g.Pop();
							break;
						}
						case DeclaredTypeCode.FixedSizeArray:
						case DeclaredTypeCode.ResizableArray: {
							IDeclaredType memberItemDeclType = ((DeclaredArrayType)memberDeclType).GetArrayElementDeclaredType();
							if (DeclaredTypeCode.UDT == memberItemDeclType.GetTypeCode()) {
								g.LoadArgument(0);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRefOfObject);
							}
							else {
								g.LoadArgument(0);
								g.LoadField(m.RuntimeInfo);
								g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRef);
							}
							break;
						}
						case DeclaredTypeCode.Variant:
						case DeclaredTypeCode.Object:
						case DeclaredTypeCode.Class: {
							g.LoadArgument(0);
							g.LoadField(m.RuntimeInfo);
							g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRef);
							break;
						}
					}
				}
				
				g.DefineLabelPosition(end_label);
				g.LoadArgument(0);	//param of this function
				g.Return();
			}
			udt.ReleaseRefMethodInfo = releaseRefMethodInfo;
			
			//write vba script for marshal_by_ref enabled object
			MethodInfo releaseRefMethodInfo2 = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				releaseRefMethodInfo2 = Procedure.CreateMethodSkelton(
					runtimeType,
					"ReleaseRef",
					new Type[1] { typeof(object) },
					typeof(void)
				);
				g2 = Procedure.GetMethodILGenerator(releaseRefMethodInfo2, this, false);
				g2.LoadArgument(0);	//param of this function
				ILLabel end_label = g2.CreateLabel();
				g2.BranchIfNull(end_label);
				g2.LoadArgument(0);	//param of this function
				g2.CastClass(udt.RuntimeType);
				g2.CallStatic(releaseRefMethodInfo);
				// The typed ReleaseRef's returned instance is discarded, since this overload
				// returns void.
				g2.Pop();
				g2.DefineLabelPosition(end_label);
				g2.Return();
			}

			{
				// The answer is fixed when the IL is emitted, from udt.HasReleaseRefObject(); the
				// generated method ignores its argument.
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? udt.RuntimeType : udtTypeBuilder );

				MethodInfo methodInfo = Procedure.CreateMethodSkelton(
					runtimeType,
					"HasReleaseRefObject",
					new Type[1] { typeof(object) },
					typeof(bool)
				);
				ILGenerator g = Procedure.GetMethodILGenerator(methodInfo, this, false);
				if (udt.HasReleaseRefObject()) {
					g.LoadBoolean(true);
				}
				else {
					g.LoadBoolean(false);
				}
				g.Return();
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private static void DefineExternalMarshalField(string memberName, Type memberType, TypeBuilder typeBuilder, UnmanagedType unmanagedType, int size)
		{
			// FamANDAssem (2) combined with Family (4) gives 6, the value of
			// FieldAttributes.Public, so the field is public. HasFieldMarshal lets the MarshalAs
			// attribute below take effect.
			FieldBuilder builder = typeBuilder.DefineField(memberName, memberType, FieldAttributes.FamANDAssem | FieldAttributes.Family | FieldAttributes.HasFieldMarshal);
			System.Type marshalType = typeof(MarshalAsAttribute);
			CustomAttributeBuilder cb;
			// A size of zero or less gives MarshalAs without SizeConst. Otherwise SizeConst is
			// set; for example, a String * 10 member becomes ByValTStr with SizeConst 10.
			if (size <= 0) {
				cb = new CustomAttributeBuilder(marshalType.GetConstructor(new Type[] { typeof(UnmanagedType) }), new object[] { unmanagedType });
			}
			else {
				cb = new CustomAttributeBuilder(marshalType.GetConstructor(new Type[] { typeof(UnmanagedType) }), new object[] { unmanagedType }, new FieldInfo[] { marshalType.GetField("SizeConst") }, new object[] { size });
			}
			builder.SetCustomAttribute(cb);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void DefineExternalFixedSizeArrayField(TypeBuilder tb, UDTMember member)
		{
			IDeclaredType declType = member.GetDeclaredType();
			// The element count is the product of the values in ArrayLengths, so lengths 3 and 4
			// give a flat inline array of 12 elements.
			int length = 1;
			foreach (int i in ((DeclaredFixedSizeArrayType)declType).ArrayLengths) {
				length *= i;
			}
			IDeclaredType itemType = ((DeclaredFixedSizeArrayType)declType).GetArrayElementDeclaredType();
			Type itemRuntimeType = itemType.ToValueType().GetRuntimeType();
			// Type.GetType by name finds array types of types that can be loaded by name, such as
			// System.Int32[]; for a type defined in the dynamic module it gives null and the
			// branch below is taken.
			Type arrayType = System.Type.GetType(itemRuntimeType.FullName + "[]");
			if (null != arrayType) {
				DefineExternalMarshalField(member.GetName(), arrayType, tb, UnmanagedType.ByValArray, length);
			}
			else {
				// For an array of UDTs the field uses the array type of the element's $External
				// struct, looked up by name in the project's ModuleBuilder.
				if (itemType is DeclaredUDTType) {
					// The itemRuntimeType doesn't work for external types.
					string arrayTypeName = itemRuntimeType.FullName + "$External[]";
					itemRuntimeType = GetProject().GetModuleBuilder().GetType(arrayTypeName);
					DefineExternalMarshalField(member.GetName(), itemRuntimeType, tb, UnmanagedType.ByValArray, length);
				}
				else {
					// Any other element type whose array type is not found gets a plain public int
					// field.
					tb.DefineField(member.GetName(), typeof(int), FieldAttributes.Public);
				}
			}
		}
	
		//=====================================================================
		//
		//
		//=====================================================================
		private void AddUDTExternalMember(TypeBuilder typeBuilder, UDT udt)
		{
			// Builds a value type named "<UDT>$External" with sequential layout and 4-byte
			// packing. It lays out the UDT's members inline with MarshalAs information, for
			// marshaling.
			string extTypeName = udt.GetName() + "$External";
			TypeBuilder extTypeBuilder = typeBuilder.DefineNestedType
			(extTypeName, TypeAttributes.NestedPublic | TypeAttributes.SequentialLayout | TypeAttributes.Sealed,
				typeof(System.ValueType), PackingSize.Size4);
			
			int fixedLength = 0;
			foreach (UDTMember m in udt.Members) {
				IDeclaredType memberType = m.GetDeclaredType();
				switch (m.GetDeclaredType().GetTypeCode()) {
					// Boolean members are stored as 16-bit integers, like Integer.
					case DeclaredTypeCode.Boolean:
					case DeclaredTypeCode.BooleanValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Int16), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.Byte:
					case DeclaredTypeCode.ByteValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Byte), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.Integer:
					case DeclaredTypeCode.IntegerValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Int16), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.Long:
					case DeclaredTypeCode.LongValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Int32), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.LongLong:
					case DeclaredTypeCode.LongLongValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Int64), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.Single:
					case DeclaredTypeCode.SingleValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Single), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.Double:
					case DeclaredTypeCode.DoubleValue:
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Double), FieldAttributes.Public);
						break;
					case DeclaredTypeCode.String:
					case DeclaredTypeCode.StringValue:
						// Variable-length strings are marshaled as LPStr pointers, while
						// fixed-length strings below are stored inline with ByValTStr.
						DefineExternalMarshalField(m.GetName(), typeof(string), extTypeBuilder, UnmanagedType.LPStr, 0);
						break;
					case DeclaredTypeCode.FixedLengthString:
						fixedLength = ((DeclaredFixedLengthStringType)memberType).FixedLength;
						DefineExternalMarshalField(m.GetName(), typeof(string), extTypeBuilder, UnmanagedType.ByValTStr, fixedLength);
						break;
					case DeclaredTypeCode.UDT:
						// A nested UDT member uses the nested UDT's $External struct, found by
						// full name in the project's ModuleBuilder.
						string itemTypeName = memberType.ToValueType().GetRuntimeType().FullName + "$External";
						Type runtimeType = GetProject().GetModuleBuilder().GetType(itemTypeName);
						extTypeBuilder.DefineField(m.GetName(), runtimeType, FieldAttributes.Public);
						break;
					case DeclaredTypeCode.FixedSizeArray:
						DefineExternalFixedSizeArrayField(extTypeBuilder, m);
						break;
					case DeclaredTypeCode.Variant:
					case DeclaredTypeCode.Currency:
					case DeclaredTypeCode.Date:
					case DeclaredTypeCode.DateValue:
					case DeclaredTypeCode.Object:
					case DeclaredTypeCode.ObjectValue:
					case DeclaredTypeCode.Class:
					// Types with no inline layout here take a 32-bit integer slot. Type codes not
					// listed in this switch get no field at all.
					case DeclaredTypeCode.ResizableArray: // pointer (32-bit)
						extTypeBuilder.DefineField(m.GetName(), typeof(System.Int32), FieldAttributes.Public);
						break;
				}
			}
			// The struct is created later by CreateExternalUdtTypes.
			AddExternalUdtBuilder(extTypeBuilder);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void AddExternalUdtBuilder(TypeBuilder tb)
		{
			if (this.ExternalUdtBuilders == null) {
				this.ExternalUdtBuilders = new List<TypeBuilder>();
			}
			this.ExternalUdtBuilders.Add(tb);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void CreateExternalUdtTypes()
		{
			if (this.ExternalUdtBuilders != null) {
				// The list is cleared after creation so that a second call, from GenerateILInner
				// after CreateSkeltonInner2, creates nothing twice.
				this.ExternalUdtBuilders.ForEach(tb => tb.CreateType());
				this.ExternalUdtBuilders.Clear();
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void CreateUDTRuntimeType(TypeBuilder typeBuilder)
		{
			foreach (IEntity entity in GetChildren(CATEGORY_UDT)) {
				TypeBuilder udtTypeBuilder = ((UDT)entity).TypeBuilder;
				// After the UDT class is created, its constructor and SetValue, AddRef and
				// ReleaseRef methods are looked up on the finished type by exact signature and
				// replace the references taken from the builder.
				Type runtimeType = udtTypeBuilder.CreateType();
				((UDT)entity).RuntimeType = runtimeType;
				((UDT)entity).DefaultConstructorInfo = runtimeType.GetConstructor(Type.EmptyTypes);
				((UDT)entity).SetValueMethodInfo = runtimeType.GetMethod("SetValue", new Type[] { runtimeType, runtimeType });
				((UDT)entity).AddRefMethodInfo = runtimeType.GetMethod("AddRef", new Type[] { runtimeType });
				((UDT)entity).ReleaseRefMethodInfo = runtimeType.GetMethod("ReleaseRef", new Type[] { runtimeType });

				foreach (UDTMember m in ((UDT)entity).Members) {
					// Member fields are looked up again by name, so RuntimeInfo refers to the
					// finished type's fields.
					FieldInfo runtimeInfo = udtTypeBuilder.GetField(m.GetName());
					m.RuntimeInfo = runtimeInfo;
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void GenerateMemberReleaseRefIL(ILGenerator g, DeclaredType memberDeclType, FieldInfo memberRuntimeInfo, bool withEvents)
		{
			// Unlike GenerateMemberInitializationIL, every case here loads argument 0 itself;
			// callers push nothing first. Type codes without a case emit no IL.
			DeclaredTypeCode memberDeclTypeCode = memberDeclType.GetTypeCode();
			switch (memberDeclTypeCode) {
				case DeclaredTypeCode.ObjectValue: {
					// A WithEvents field is unadvised by name before its reference is released.
					if (withEvents) {
						g.LoadArgument(0);
						g.LoadString(memberRuntimeInfo.Name);
						g.CallVirtual(ReflectionHelpers.RuntimeModuleBase_UnadviseEvent);
					}
					g.LoadArgument(0);
					g.LoadField(memberRuntimeInfo);
					g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRefOfObject);
					break;
				}
				case DeclaredTypeCode.Variant:
				case DeclaredTypeCode.Object:
				case DeclaredTypeCode.Class: {
					if (withEvents) {
						g.LoadArgument(0);
						g.LoadString(memberRuntimeInfo.Name);
						g.CallVirtual(ReflectionHelpers.RuntimeModuleBase_UnadviseEvent);
					}
					g.LoadArgument(0);
					g.LoadField(memberRuntimeInfo);
					g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRef);
					break;
				}
				case DeclaredTypeCode.UDT: {
					g.LoadArgument(0);
					g.LoadField(memberRuntimeInfo);
					// The UDT's ReleaseRef returns its instance, which is popped.
					g.Call(((DeclaredUDTType)memberDeclType).UDT.ReleaseRefMethodInfo);
					g.Pop();
					break;
				}
				case DeclaredTypeCode.FixedSizeArray:
				case DeclaredTypeCode.ResizableArray: {
					IDeclaredType memberItemDeclType = ((DeclaredArrayType)memberDeclType).GetArrayElementDeclaredType();
					if (DeclaredTypeCode.UDT == memberItemDeclType.GetTypeCode()) {
						g.LoadArgument(0);
						g.LoadField(memberRuntimeInfo);
						g.CallStatic(typeof(UDTArray).GetMethod("ReleaseRef", new System.Type[]{typeof(UDTArray)}));
					}
					else {
						g.LoadArgument(0);
						g.LoadField(memberRuntimeInfo);
						g.CallStatic(ReflectionHelpers.VBAObjectManager_ReleaseRef);
					}
					break;
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void GenerateMemberInitializationIL(ILGenerator g, DeclaredType memberDeclType, FieldInfo memberRuntimeInfo, bool withEvents)
		{
			// The caller must have pushed the owning object (argument 0). UDT members and arrays
			// of UDTs store their default value directly; every other member is assigned through
			// Variant_SetValue on the field's address.
			DeclaredTypeCode memberDeclTypeCode = memberDeclType.GetTypeCode();
			switch (memberDeclTypeCode) {
				case DeclaredTypeCode.UDT: {
					memberDeclType.GenerateDefaultValueIL(g, null);
					g.StoreField(memberRuntimeInfo);
					break;
				}
				case DeclaredTypeCode.FixedSizeArray:
				case DeclaredTypeCode.ResizableArray: {
					IDeclaredType memberItemDeclType = ((DeclaredArrayType)memberDeclType).GetArrayElementDeclaredType();
					if (DeclaredTypeCode.UDT == memberItemDeclType.GetTypeCode()) {
						memberDeclType.GenerateDefaultValueIL(g, null);
						g.StoreField(memberRuntimeInfo);
					}
					else {
						g.LoadAddressOfField(memberRuntimeInfo);
						memberDeclType.GenerateDefaultValueIL(g, null);
						g.CallStatic(ReflectionHelpers.Variant_SetValue);
					}
					break;
				}
				default: {
					g.LoadAddressOfField(memberRuntimeInfo);
					memberDeclType.GenerateDefaultValueIL(g, null);
					g.CallStatic(ReflectionHelpers.Variant_SetValue);
					// Events are advised after the default value is assigned, and only in this
					// default branch. Example: Dim WithEvents x As SomeClass takes this branch and
					// calls AdviseEvent with "x".
					if (withEvents) {
						g.LoadArgument(0);
						g.LoadString(memberRuntimeInfo.Name);
						g.CallVirtual(ReflectionHelpers.RuntimeModuleBase_AdviseEvent);
					}
					break;
				}
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void AddVariableMembers(TypeBuilder typeBuilder)
		{
			foreach (IEntity entity in GetChildren(CATEGORY_VARIABLE)) {
				AddVariableMember(typeBuilder, entity as ModuleVariable);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void AddVariableMember(TypeBuilder typeBuilder, ModuleVariable variable)
		{
			// Private variables become private fields; every other access level becomes public.
			FieldAttributes variableAttribute = variable.AccessLevel == AccessLevel.Private ? FieldAttributes.Private : FieldAttributes.Public;
			FieldInfo runtimeInfo = typeBuilder.DefineField(variable.GetName(), variable.GetDeclaredType().GetRuntimeType(), variableAttribute);
			variable.RuntimeInfo = runtimeInfo;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void ResetVariableMemberRuntimeType(TypeBuilder typeBuilder)
		{
			foreach (IEntity entity in GetChildren(CATEGORY_VARIABLE)) {
				// The binding flags must match the attribute chosen in AddVariableMember, or
				// GetField would not find the field.
				BindingFlags access = (entity as ModuleVariable).AccessLevel == AccessLevel.Private ? BindingFlags.NonPublic : BindingFlags.Public;
				FieldInfo runtimeInfo = typeBuilder.GetField(entity.GetName(), access | BindingFlags.Instance);
				(entity as ModuleVariable).RuntimeInfo = runtimeInfo;
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void AddStaticProcedureVariableMembers(TypeBuilder typeBuilder, List<StaticVariable> staticVariables)
		{
			foreach (Procedure proc in allProcedures) {
				List<StaticVariable> tmpStcVars = new List<StaticVariable>();
				// Static locals of all procedures are turned into private instance fields of the
				// module type, so their values live as long as the module instance.
				proc.CollectStaticVariables(tmpStcVars);
				foreach (StaticVariable lv in tmpStcVars) {
					string staticMemberName = GetStaticVariableFieldName(proc, lv.GetName());
					FieldAttributes variableAttribute = FieldAttributes.Private;
					FieldInfo runtimeInfo = typeBuilder.DefineField(
						staticMemberName, lv.GetDeclaredType().GetRuntimeType(), variableAttribute);
					lv.RuntimeInfo = runtimeInfo;

					staticVariables.Add(lv);
				}
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void ResetStaticProcedureVariableMemberRuntimeType(TypeBuilder typeBuilder, List<StaticVariable> staticVariables)
		{
			foreach (StaticVariable staticVar in staticVariables) {
				// The field name is rebuilt from the owning procedure and variable name exactly as
				// it was defined.
				string staticMemberName = GetStaticVariableFieldName(staticVar.GetParent() as Procedure, staticVar.GetName());
				BindingFlags access = BindingFlags.NonPublic;
				FieldInfo runtimeInfo = typeBuilder.GetField(staticMemberName, access | BindingFlags.Instance);
				staticVar.RuntimeInfo = runtimeInfo;
			}
		}
		private static string GetStaticVariableFieldName(Procedure proc, string variableName)
		{
			// Example: static variable n in procedure Count becomes the field "$STATIC$Count$n".
			return "$STATIC$" + proc.GetName() + "$" + variableName;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void GenerateDefaultConstructorIL(TypeBuilder typeBuilder, List<StaticVariable> staticVariables)
		{
			EntityCollection variables = GetChildren(CATEGORY_VARIABLE);
			// With no module or static variables, neither VB$Initialize nor VB$ReleaseRefFields is
			// emitted and the constructor does not call an initializer.
			bool hasVariableInitialization = variables.Count > 0 || staticVariables.Count > 0;
			MethodInfo variableInitializationMethod = null;
			{
				System.Type runtimeType = ( this.GetEnvironment().UsesDynamicMethod() ? typeBuilder.UnderlyingSystemType : typeBuilder );

				if (hasVariableInitialization) {
					// VB$Initialize is a static method that takes the module instance and gives
					// every variable field its default value.
					variableInitializationMethod = Procedure.CreateMethodSkelton(
						runtimeType,
						"VB$Initialize",
						new Type[1] { runtimeType },
						typeof(void)
					);
					ILGenerator g = Procedure.GetMethodILGenerator(variableInitializationMethod, this, false);
					ModuleVariable moduleVariable = null;
					foreach (IEntity v in variables) { // LOOP
						g.LoadArgument(0);
						moduleVariable = v as ModuleVariable;
						GenerateMemberInitializationIL(
							g, moduleVariable.GetDeclaredType() as DeclaredType,
							moduleVariable.RuntimeInfo, moduleVariable.WithEvents);
					} // ENDLOOP
				
					// Static locals are initialized the same way but never with event advising.
					foreach (StaticVariable sv in staticVariables) {
						g.LoadArgument(0);
						GenerateMemberInitializationIL(g, sv.GetDeclaredType() as DeclaredType, sv.RuntimeInfo, false);
					}
				
					g.Return();
				
					/* VB$ReleaseRefFields */
					{
						// VB$ReleaseRefFields releases the references of the same fields that
						// VB$Initialize set up, unadvising WithEvents fields first.
						MethodInfo methodInfo = Procedure.CreateMethodSkelton(
							runtimeType,
							"VB$ReleaseRefFields",
							new Type[1] { runtimeType },
							typeof(void)
						);
						ILGenerator g2 = Procedure.GetMethodILGenerator(methodInfo, this, false);
						ModuleVariable var = null;
						foreach (IEntity v in variables) {
							var = (v as ModuleVariable);
							if (var != null) {
								DeclaredType dt2 = var.GetDeclaredType() as DeclaredType;
								if (dt2 != null) {
									GenerateMemberReleaseRefIL(
										g2, dt2, var.RuntimeInfo, var.WithEvents);
								}
							}
						}
						
						foreach (StaticVariable sv2 in staticVariables) {
							DeclaredType dt = sv2.GetDeclaredType() as DeclaredType;
							if (dt != null) {
								GenerateMemberReleaseRefIL(
									g2, dt, sv2.RuntimeInfo, false);
							}
						}
					
						g2.Return();
					}
				}
			}
			Module programModule = GetModule();
			{
				/** マシン語レベルで命令を書く */
				ConstructorBuilder defaultConstructor = this.DefaultConstructor as ConstructorBuilder;
				Jurassic.Compiler.ILGenerator g;
				// Constructor body: call RuntimeModuleBase's constructor, then VB$Initialize(this)
				// if it exists, then, for a class module, register each Implements clause by name,
				// type library key and GUID.
				g = new ReflectionEmitILGenerator(this, defaultConstructor.GetILGenerator(), programModule.SymbolDocument, false);
				
				g.LoadArgument(0);
				g.Call(typeof(VBARuntime.Model.RuntimeModuleBase).GetConstructor(new Type[0]));
				if (hasVariableInitialization) {
					g.LoadArgument(0);
					g.CallStatic(variableInitializationMethod);
				}

				if (programModule is ClassModule) {
					ClassModule cmod = (ClassModule) programModule;
					if (cmod.Implements != null) {
						foreach (ClassImplementsInfo impInfo in cmod.Implements) {
							g.LoadArgument(0);
							g.CastClass(typeof(VBARuntime.Model.RuntimeModuleBase));
							g.LoadString(impInfo.Name);
							g.LoadString(impInfo.TypeLibKey);
							g.LoadString(impInfo.GUID);
							g.Call(ReflectionHelpers.RuntimeModuleBase_AddImplements);
						}
					}
				}
				
				g.Return();
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void AddProcedureMembers()
		{
			// In dynamic mode ilGeneratingType is already the created type at this point;
			// otherwise it is the TypeBuilder.
			foreach (Procedure proc in allProcedures) {
				proc.CreateSkelton(this.ilGeneratingType);
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void AddExternalProcedureMembers(TypeBuilder typeBuilder)
		{
			// External procedures are defined on the TypeBuilder before it may be created.
			// ModifyExternalProcedureMembers afterwards hands them the created type in dynamic
			// mode.
			foreach (IEntity entity in ExternalProcedures) {
				((ExternalProcedure) entity).CreateSkelton(typeBuilder);
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		private void ModifyExternalProcedureMembers(Type type)
		{
			foreach (IEntity entity in ExternalProcedures) {
				((ExternalProcedure) entity).SetupDynamicMethod(type);
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		protected virtual void Load()
		{
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public string GetILModuleName()
		{
			// The IL type is named after the module; DebugInit uses this name to create the
			// instance from a loaded assembly.
			return GetName();
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal string GetVBAPathForDebugging()
		{
			return ScriptFilePath;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal string GetModulePathForLog(ITree sourceLocation, bool bNeedProcedureName)
		{
			// Produces "Book::Module.ext::Procedure" for logs. Example: project book "Book1",
			// standard module "Module1", error inside Main gives "Book1::Module1.bas::Main".
			StringBuilder sb = new StringBuilder();
			
			// ブック名
			Project ps = GetProject();
			if (ps != null) {
				// The book name takes precedence; the project name is used only when the book name
				// is empty.
				if (ps.GetBookNameForLog().Length > 0) {
					sb.Append(ps.GetBookNameForLog()).Append("::");
				}
				else if (ps.GetName() != null) {
					sb.Append(ps.GetName()).Append("::");
				}
			}
			
			// モジュール名
			sb.Append(GetName());
			switch(GetModuleType()) {
			case ModuleType.Class:
				sb.Append(".cls");
				break;
			case ModuleType.Designer:
				sb.Append(".frm");
				break;
			// Doc and Package modules are written with ".bas" like standard modules.
			default:
				sb.Append(".bas");
				break;
			}
			
			// プロシージャ名
			if (bNeedProcedureName && sourceLocation != null) {
				CommonNode cn = sourceLocation as CommonNode;
				if (cn != null) {
					IScope scope = cn.GetCurrentScope();
					if (scope != null) {
						Procedure procScope = scope as Procedure;
						if (procScope != null && procScope.GetName() != null) {
							sb.Append("::").Append(procScope.GetName());
						}
					}
				}
			}
			
			return sb.ToString();
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual bool HasDefaultInstanceVariable()
		{
			// Overridable hooks: subclasses decide about a default instance, a base COM object and
			// creatability.
			return true;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual VBARuntime.Model.IVBAComObject GetBaseComObject()
		{
			return null;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public virtual bool IsCreatable()
		{
			return false;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public virtual void GenerateILWithDependency()
		{
			// Generation goes through the project so that the modules it depends on are generated
			// with it.
			GetProject().GenerateIL();
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual void GenerateIL()
		{
			// Both flags stop repeated or re-entrant generation. The finally block marks the
			// module as generated even when generation throws, so a failed generation is not
			// attempted again.
			if (IsILGenerated) {
				return;
			}
			if (IsILGenerating) {
				return;
			}
			try {
				this.IsILGenerating = true;
				GenerateILInner();
			}
			finally {
				this.IsILGenerating = false;
				this.IsILGenerated = true;
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual void GenerateILInner()
		{
			// In non-dynamic mode the UDT classes are created here; dynamic mode created them in
			// CreateSkeltonInner2.
			EnsureValidModule();
			if ( ! GetEnvironment().UsesDynamicMethod()) {
				foreach (IEntity entity in GetChildren(CATEGORY_UDT)) {
					((UDT)entity).TypeBuilder.CreateType();
				}
			}
			
			// The creator-method hook runs before any procedure body is emitted.
			AddCreatorMethod();
			
			ulong pid = INVALID_PROFILING_ID;
			MacroErrInfoUtil.TryLog(() =>
			{
				string s = GetModulePathForLog(null, false) + "(行数 " + lineCount.ToString() + ")";
				pid = MacroErrInfoUtil.ProcStart(PROF_GENERATEIL, s);
			});
			
			foreach (Procedure proc in allProcedures) {
				proc.GenerateIL();
			}
			
			GenerateImplementsMethods(this.ilGeneratingType);
			// A TypeBuilder is finished here, together with any $External structs still waiting;
			// in dynamic mode the type was already created.
			if (this.ilGeneratingType is TypeBuilder) {
				this.ilType = ((TypeBuilder)this.ilGeneratingType).CreateType();
				CreateExternalUdtTypes();
			}
			else {
				this.ilType = this.ilGeneratingType;
 			}
			
			VBAEnvironment env = GetEnvironment();
			// Outside VBA debug mode (or without an environment) the default instance is created
			// here, which runs the emitted constructor and so VB$Initialize. In debug mode
			// DebugInit creates the instance instead.
			if (env == null || ! env.IsVBADebugMode()) {
				if (HasDefaultInstanceVariable()) {
					this.Runtime = (VBARuntime.Model.RuntimeModuleBase) Activator.CreateInstance(ilType);
					Runtime.InitialiseForDefaultInstance(GetName(), GetProject().Runtime, GetBaseComObject());
				}
			}
			
			MacroErrInfoUtil.TryLog(() =>
			{
				if (INVALID_PROFILING_ID != pid)
				{
					MacroErrInfoUtil.ProcEnd(PROF_GENERATEIL, pid, "");
				}
			});
			
		}
	
		//=====================================================================
		//
		//
		//=====================================================================
		protected virtual void GenerateImplementsDelegates(System.Reflection.Emit.TypeBuilder classTypeBuilder)
		{
			// dummy
		}

		//=====================================================================
		//
		//
		//=====================================================================
		protected virtual void GenerateImplementsMethods(System.Type classType)
		{
			// dummy
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual void AddCreatorMethod()
		{
			// dummy
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal virtual void DebugInit(System.Reflection.Assembly assembly)
		{
			// Rebinds the module to a type from a compiled assembly: the old runtime instance is
			// detached and removed from the project runtime, a new one is created by module name,
			// and every procedure is pointed at the new type.
			EnsureValidModule();
			string moduleName = GetILModuleName();
			
			VBARuntime.Model.IVBAComObject bc = GetBaseComObject();
			
			// Add and Release bracket the instance creation, so the base COM object's reference
			// count is back where it started afterwards.
			if (bc != null) {
				// COM Roadmap for adding ref counter : ADD(1)
				bc.Add();
			}
			if (Runtime != null) {
				Runtime.BaseComObject = null;
				Runtime.GetProject().DeleteModule(GetName());
				Runtime = null;
			}
			Runtime = (VBARuntime.Model.RuntimeModuleBase) assembly.CreateInstance(moduleName);
				// このインスタンス化は毎回やらなければならない
				// もう一回InitializeによるForm登録では代替できないからである。
				// ここでないと，formに変化はあっても登録が行われないままになる問題が残る。
			Runtime.InitialiseForDefaultInstance(GetName(), GetProject().Runtime, bc);
			
			if (bc != null) {
				// COM Roadmap for remove ref counter: RELEASE(b)
				bc.Release();
			}
			this.ilType = Runtime.GetType();

			foreach (Procedure proc in this.allProcedures) {
				proc.DebugInit(this.ilType);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		internal void GenerateLoadRuntimeModuleIL(Jurassic.Compiler.ILGenerator g, CommonNode sourceLocation)
		{
			// Emits IL that pushes this module's runtime instance. From another module it is
			// fetched by name through the project runtime and cast to this module's type; from
			// inside this module, or without an entity scope, 'this' is loaded.
			EnsureValidModule();
			IEntity sourceEntity = sourceLocation.GetCurrentScope() as IEntity;
			if (sourceEntity != null && GetModule() != sourceEntity.GetModule()) {
				GetProject().GenerateLoadRuntimeProjectIL(g, sourceLocation);
				g.LoadString(GetModule().GetName());
				// Forms are fetched with GetFormModule, which also takes the COM object manager;
				// other modules use GetModule.
				if (IsFormModule()) {
					g.LoadVBAComObjectManager();
					g.CallVirtual(VBAEngine.Util.SymbolExtensions.GetMethodInfo<VBARuntime.Model.RuntimeProject>(c => c.GetFormModule(null, null)));
				}
				else {
					g.CallVirtual(VBAEngine.Util.SymbolExtensions.GetMethodInfo<VBARuntime.Model.RuntimeProject>(c => c.GetModule(null)));
				}
				g.CastClass(GetModule().GetILGeneratingType());
			}
			else {
				Parameter.GenerateLoadThisIL(g);
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public override IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation)
		{
			// The public entry point allows every access level, searches the enclosing scope and
			// includes base-class members.
			return Resolve(name, bindingContext, sourceLocation, AccessLevel.Private, true, false, false, false);
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation, AccessLevel minAccessLevel, bool searchEnclosingScope, bool enumOnly, bool resolveMember, bool withoutBaseModule)
		{
			// The stored module error is raised whenever a lookup through this module returns an
			// entity, even one found in the enclosing scope; a lookup that finds nothing returns
			// null without raising it.
			IEntity entity = ResolveInner(name, bindingContext, sourceLocation, minAccessLevel, searchEnclosingScope, enumOnly, resolveMember, withoutBaseModule);
			if (entity != null) {
				EnsureValidModule();
			}
			return entity;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private IEntity ResolveInner(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation, AccessLevel minAccessLevel, bool searchEnclosingScope, bool enumOnly, bool resolveMember, bool withoutBaseModule)
		{
			// Conditional compilation only looks at the module's constants and then the enclosing
			// scope; no other category is searched.
			if (bindingContext == BindingContext.ConditionalCompile) {
				object val = null;
				if (GetCCConsts().TryGetValue(name.Name, out val)) {
					return new DefaultConstEntity(this, name.Name, val);
				}
				else {
					if (GetEnclosingScope() != null) {
						return GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
					}
					else {
						return null;
					}
				}
			}
			
			bool trySkelton;
			
			// Order of search: procedures, Property Get, Let, Set, external procedures, enums,
			// UDTs, variables, constants, enum members, base-class members, enclosing scope. The
			// first visible match wins.
			if ( ! enumOnly) {
				if (bindingContext == BindingContext.Default || bindingContext == BindingContext.ProcedurePointer) {
					Procedure proc = null;
					if (GetChildren(CATEGORY_PROCEDURE).Contains(name.Name)) {
						proc = (Procedure)GetChildren(CATEGORY_PROCEDURE)[name.Name];
					}
					else if (GetChildren(CATEGORY_PROPERTY_GET).Contains(name.Name)) {
						proc = (Procedure)GetChildren(CATEGORY_PROPERTY_GET)[name.Name];
					}
					else if (GetChildren(CATEGORY_PROPERTY_LET).Contains(name.Name)) {
						proc = (Procedure)GetChildren(CATEGORY_PROPERTY_LET)[name.Name];
					}
					else if (GetChildren(CATEGORY_PROPERTY_SET).Contains(name.Name)) {
						proc = (Procedure)GetChildren(CATEGORY_PROPERTY_SET)[name.Name];
					}
					// An entity qualifies when the integer value of its access level is at least
					// minAccessLevel's; the same test is used for every category below.
					if (proc != null && (int)proc.AccessLevel >= (int)minAccessLevel) {
						return proc;
					}
				}
			}
			
			if ( ! enumOnly && (bindingContext == BindingContext.Default) && GetChildren(CATEGORY_EXTERNALPROC).Contains(name.Name)) {
				ExternalProcedure proc = (ExternalProcedure)GetChildren(CATEGORY_EXTERNALPROC)[name.Name];
				if ((int)proc.AccessLevel >= (int)minAccessLevel) {
					return proc;
				}
			}
			
			// Example: another module asks for a public name with minAccessLevel Public while this
			// module is still Initial, so trySkelton is true. If the name is in a public-name set,
			// CreateSkelton builds the children first. If this module is still initializing its
			// declarations, the Ensure raises CircularModuleDependencies instead.
			trySkelton = (int)minAccessLevel >= (int)AccessLevel.Friend && (int)CurrentPhase < (int)CompilePhase.CreatingSkelton;
			
			if (bindingContext == BindingContext.Default || bindingContext == BindingContext.Type) {
				if (trySkelton && PublicEnumNames.Contains(name.Name)) {
					StaticSemanticsException.Ensure(CurrentPhase == CompilePhase.Initial, StaticSemanticsError.CircularModuleDependencies, sourceLocation);
    				CreateSkelton();
				}
				if (GetChildren(CATEGORY_ENUM).Contains(name.Name)) {
					Enum enumEntity = (Enum)GetChildren(CATEGORY_ENUM)[name.Name];
					if ((int)enumEntity.AccessLevel >= (int)minAccessLevel) {
						return enumEntity;
					}
				}
			}
			
			if (bindingContext == BindingContext.Type) {
				if (trySkelton && PublicUDTNames.Contains(name.Name)) {
					StaticSemanticsException.Ensure(CurrentPhase == CompilePhase.Initial, StaticSemanticsError.CircularModuleDependencies, sourceLocation);
    				CreateSkelton();
				}
				// With enumOnly set, a UDT name can still build the skeleton but is not returned.
				if ( ! enumOnly && GetChildren(CATEGORY_UDT).Contains(name.Name)) {
					UDT udt = (UDT)GetChildren(CATEGORY_UDT)[name.Name];
					if ((int)udt.AccessLevel >= (int)minAccessLevel) {
						return udt;
					}
				}
			}
			
			if ( ! enumOnly && bindingContext == BindingContext.Default) {
				// Variables are looked up without forcing a skeleton, unlike constants, enums and
				// UDTs.
				if (GetChildren(CATEGORY_VARIABLE).Contains(name.Name)) {
					Variable variable = (Variable)GetChildren(CATEGORY_VARIABLE)[name.Name];
					if ((int)variable.AccessLevel >= (int)minAccessLevel) {
						return variable;
					}
				}
				if (trySkelton && PublicConstNames.Contains(name.Name)) {
					StaticSemanticsException.Ensure(CurrentPhase == CompilePhase.Initial, StaticSemanticsError.CircularModuleDependencies, sourceLocation);
    				CreateSkelton();
				}
				if (GetChildren(CATEGORY_CONST).Contains(name.Name)) {
					Const con = (Const)GetChildren(CATEGORY_CONST)[name.Name];
					if ((int)con.AccessLevel >= (int)minAccessLevel) {
						return con;
					}
				}
			}
			
			if (bindingContext == BindingContext.Default) {
				if (trySkelton && PublicEnumMemberNames.Contains(name.Name)) {
					StaticSemanticsException.Ensure(CurrentPhase == CompilePhase.Initial, StaticSemanticsError.CircularModuleDependencies, sourceLocation);
    				CreateSkelton();
				}
				IEntity foundEntity = null;
				// Enum members can be named without their enum, so every enum is scanned; two
				// visible enums sharing a member name raise DuplicatedName.
				foreach (IEntity entity in GetChildren(CATEGORY_ENUM)) {
					IEntity member = ((Enum)entity).ResolveMember(name, bindingContext);
					if (member != null && (int)((Enum)((EnumMember)member).GetParent()).AccessLevel >= (int)minAccessLevel) {
						StaticSemanticsException.Ensure(foundEntity == null, StaticSemanticsError.DuplicatedName, sourceLocation);
						foundEntity = member;
					}
				}
				if (foundEntity != null) {
					return foundEntity;
				}
			}
			
			// Base-class members are searched only for lookups that allow Private access and do
			// not exclude the base module. The default ResolveBaseMember returns null, so only
			// subclasses reach the code below.
			if (minAccessLevel == AccessLevel.Private && ! withoutBaseModule) {
				ComEntity comBase = ResolveBaseMember(name, bindingContext) as ComEntity;
				if (comBase != null) {
					// For "Left", the enclosing scope's resolution is also attached to the base
					// member, so both it and the outer function stay available.
					if ("Left".Equals(name.Name, StringComparison.OrdinalIgnoreCase)) {
						if (searchEnclosingScope && GetEnclosingScope() != null) {
							comBase.LeftEnclosingEntity = GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
						}
					}
					return new ClassBaseMember((ClassModule)this, name, comBase, ! resolveMember);
				}
			}
			
			if (searchEnclosingScope && GetEnclosingScope() != null) {
				return GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
			}
			
			return null;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		protected virtual IEntity ResolveBaseMember(IScopeName name, BindingContext bindingContext)
		{
			// dummy
			return null;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public virtual bool IsMemberScoping()
		{
			return true;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public bool HasMemberByString(string name, BindingContext bindingContext, AccessLevel minAccessLevel, bool searchEnclosingScope, bool enumOnly, bool resolveMember)
		{
			return HasMember(new ScopeNameImpl(name), bindingContext, minAccessLevel, searchEnclosingScope, enumOnly, resolveMember);
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public virtual bool HasMember(IScopeName name, BindingContext bindingContext, AccessLevel minAccessLevel, bool searchEnclosingScope, bool enumOnly, bool resolveMember)
		{
			try {
				// Every module skeleton of the project is built first. ResolveInner is then called
				// directly, so EnsureValidModule is not run and base members are excluded; any
				// static-semantics error just yields false.
				GetProject().CreateModuleSkeltons();
				IEntity entity = ResolveInner(name, bindingContext, null, minAccessLevel, searchEnclosingScope, enumOnly, resolveMember, true);
				if (entity != null) {
					return true;
				}
			}
			catch (StaticSemanticsException) { // nop
			}
			return false;
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public virtual IEntity ResolveMember(IScopeName name, BindingContext bindingContext)
		{
			// Members are resolved only within this module and its base class, without falling
			// back to the enclosing scope.
			IEntity entity = Resolve(name, bindingContext, null, AccessLevel.Private, false, false, true, false);
			if (entity != null) {
				EnsureValidModule();
			}
			return entity;
		}

		//=====================================================================
		// 
		//=====================================================================
		public virtual IEntity ResolveDefaultMember(BindingContext bindingContext)
		{
			// Modules have no default member unless a subclass provides one.
			return null;
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public void WriteNodeTree(TextWriter output, CompilerUtil.ParseOutputType outputMode)
		{
			string[] tokenNames = VBAParser.tokenNames;
			// Dumps the raw parse tree using the parser's token names.
			CompilerUtil.DumpTree(this.rawNode, output, tokenNames, outputMode);
		}

		//=====================================================================
		//
		//
		//=====================================================================
		public virtual void Dispose()
		{
			// Each procedure, including accessors not added as children, is disposed.
			foreach (Procedure p in allProcedures) {
				p.Dispose();
			}
		}

		//=====================================================================
		//
		//
		//=====================================================================
		internal void CollectMemberAccessRelations(List<SetRelation> setRelations, List<MemberAccessPath> memberAccessRelations)
		{
			// For each procedure its IL is generated before its tree is walked. A procedure with a
			// compile error is reported on standard error with the script path and skipped, while
			// the remaining procedures are still processed.
			foreach (Procedure proc in this.allProcedures) {
				try {
					proc.GenerateIL();
					MemberAccessPath lastSelect = null;
					CollectMemberAccessRelations(
						setRelations, memberAccessRelations, ref lastSelect, proc.GetNode(), true);
				} 
				catch (StaticSemanticsException e) {
					StringBuilder sb = new StringBuilder();
					e.WriteTo(sb);
					Console.Error.WriteLine("警告: 以下のプロシージャでコンパイルエラーが発生しています。");
					Console.Error.WriteLine(this.ScriptFilePath);
					Console.Error.Write(sb.ToString());
					Console.Error.WriteLine();
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		private void CollectMemberAccessRelations(List<SetRelation> setRelations,
			List<MemberAccessPath> memberAccessRelations, ref MemberAccessPath lastSelect, ITree node, bool collectMemberAccess)
		{
			//
			// Let assign/Set assign.
			//
			if (node is LetSetStatementNode) {
				// A Let or Set assignment records that the left member receives the right side's
				// access path. A left side that fails to resolve or is not a member element is
				// skipped.
				LetSetStatementNode n = (LetSetStatementNode)node;
				IMemberElement lhs = null;
				try {
					lhs = n.GetLeftExpressionNode().GetResolvedEntity() as IMemberElement;	// メンバーアクセスでない可能性に対応
				}
				catch (StaticSemanticsException) {
				} // nop
				IMemberAccessPathNode rhs = n.GetRightExpressionNode();
				if (lhs != null && rhs != null) {
					SetRelation sr = new SetRelation();
					sr.Left = lhs.GetMemberName();
					sr.Right = rhs.GetMemberAccessPath();
					if (sr.Left != null && sr.Right != null) {
						setRelations.Add(sr);
					}
				}
			}

			//
			// Procedure invocation (括弧付き)
			//
			if (node is IndexExpressionNode) {
				// For a call with parentheses, arguments are bound to parameters, and each bound
				// argument records a relation from the parameter to the argument's path. Arguments
				// left unbound are ignored.
				IndexExpressionNode n = (IndexExpressionNode)node;
				Procedure proc = null;
				try {
					proc = n.GetLeftExpressionNode().GetResolvedEntity() as Procedure;	// メンバーアクセスでない可能性に対応
				}
				catch (StaticSemanticsException) {
				} // nop
				ArgumentListNode arguments = n.GetArgumentListNode();
				if (proc != null) {
					
					Dictionary<Parameter,ArgumentNode> mappedArguments = new Dictionary<Parameter,ArgumentNode>();
					List<ArgumentNode> unMappedArguments = new List<ArgumentNode>();
	
					EntityCollection parameters = ((IProcedure)proc).GetParameters(node);
					arguments.BindParameters(parameters, mappedArguments, unMappedArguments);
					
					foreach (KeyValuePair<Parameter, ArgumentNode> e in mappedArguments) {
						Parameter parameter = e.Key;
						// 引数に指定されたノード
						IMemberAccessPathNode rhs = e.Value.GetExpressionNode();
						SetRelation sr = new SetRelation();
						if (rhs != null) {
							sr.Left = ((IMemberElement)parameter).GetMemberName();
							sr.Right = rhs.GetMemberAccessPath();
							if (sr.Left != null && sr.Right != null) {
								setRelations.Add(sr);
							}
						}
					}
				}
			}
			
			//
			// For each アクセス
			//
			if (node is ForEachClauseNode) {
				// For Each records that the loop variable receives the collection's path extended
				// by "_NewEnum"; for example, a collection path ws.Cells becomes
				// ws.Cells._NewEnum.
				ForEachClauseNode fec = (ForEachClauseNode)node;
				IMemberElement lhs = null;
				try {
					lhs = ((ExpressionNode)fec.GetChild(0)).GetResolvedEntity() as IMemberElement;
				}
				catch (StaticSemanticsException) {
				} // nop
				IMemberAccessPathNode rhs = fec.GetChild(1) as IMemberAccessPathNode;
				if (lhs != null && rhs != null) {
					SetRelation sr = new SetRelation();
					sr.Left = lhs.GetMemberName();
					sr.Right = rhs.GetMemberAccessPath();
					if (sr.Left != null && sr.Right != null) {
						sr.Right = new MemberAccessPath(sr.Right, "_NewEnum", fec);
						setRelations.Add(sr);
					}
				}
			}

			
			//
			// 複数のWith文をネストで収集するために、
			// 二つ目以降に遭遇したときにはlastSelectを更新させない。そのためのフラグ。
			//
			bool bNeedUpdateLastSelect = false;
			
			//
			// メンバー呼出(括弧なし)
			//
			MemberAccessPath ma_select = null;
			
			// A statement block that is not a With body gives its children a fresh selection
			// variable, ma_select, so a Select inside it does not change the caller's lastSelect;
			// a With body shares the caller's.
			if (node is StatementBlockNode && ! (node.Parent is WithStatementNode)) {
				bNeedUpdateLastSelect = true;
			}
			// Only the outermost access path of a chain is recorded. After recording, descendants
			// stop collecting until an argument list turns collection back on, and member, index
			// and ! nodes turn it off for their children.
			if (node is IMemberAccessPathNode && collectMemberAccess) {
				MemberAccessPath ma = ((IMemberAccessPathNode)node).GetMemberAccessPath();
				if (ma != null) {
					// Global.Selection or Application.Selection is rewritten relative to the last
					// Select. Example: lastSelect [Sheet1, Range, Select] and path [Application,
					// Selection, Font] become [Sheet1, Range, Select__Selection, Font]. The
					// original path list loses its first two entries in place.
					if (lastSelect != null && 2 <= ma.Path.Count) {
						if (ma.Path[0] == "Global" || ma.Path[0] == "Application") {
							if (ma.Path[1] == "Selection") {
								List<string> tmp = new List<string>();
								tmp.AddRange(lastSelect.Path);
								tmp.RemoveAt(tmp.Count - 1);
								tmp.Add("Select__Selection");
								ma.Path.RemoveAt(0);
								ma.Path.RemoveAt(0);
								tmp.AddRange(ma.Path);
								ma = new MemberAccessPath(tmp, ma.Node);
							}
						}
					}
					// A path ending in Select, possibly rewritten, becomes the reference for later
					// Selection paths.
					if (ma.Path[ma.Path.Count - 1] == "Select") {
						lastSelect = ma;
					}
					memberAccessRelations.Add(ma);
					collectMemberAccess = false;
				}
			}
			if (node is ArgumentListNode) {
				collectMemberAccess = true;
			}
			if (node.Type == TOKEN_DOT_MEMBER || node.Type == TOKEN_INDEX ||
				node.Type == TOKEN_DOUBLE_EXCLAMATION) {
				collectMemberAccess = false;
			}
			for (int i = 0; i < node.ChildCount; ++i) {
				if (bNeedUpdateLastSelect) {
					CollectMemberAccessRelations(setRelations, memberAccessRelations, ref ma_select, node.GetChild(i), collectMemberAccess);
				}
				else {
					CollectMemberAccessRelations(setRelations, memberAccessRelations, ref lastSelect, node.GetChild(i), collectMemberAccess);
				}
			}
		}
		
		//=====================================================================
		//
		//
		//=====================================================================
		public MemberAccessPath GetMemberAccessPath(ITree node)
		{
			// The module's own access path holds only its name.
			return new MemberAccessPath(GetName(), node);
		}
	}
}
