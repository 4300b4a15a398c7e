/*
 * Models a VBA variable during compilation and emits the IL that declares it, reads it and assigns
 * to it, whether as a whole, by array index or by late-bound index on a Variant or object. The
 * static load and store helpers never touch storage themselves. They receive delegates that push
 * the target's value or address, and the instance methods supply delegates over the cached local
 * slot. Stores choose a path by declared type. User-defined types and their arrays release the old
 * reference and add one for the new value. Let into Object-like targets goes through the default
 * property. Every other target is written through Variant setters.
 */
using System;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model
{
	using LoadParameterType = VBAEngine.Compiler.Model.Node.LoadParameterType;
	using Jurassic;
	using Jurassic.Compiler;
	using VBAEngine.Compiler.Model.Node;

	/// <summary>
	/// A variable entity that resolves members through its declared type and generates load and
	/// Let/Set store IL. It cannot be called as a procedure.
	/// </summary>
	class Variable
		: MemberAccessEntity, Node.IByRefEntity, IEntity, IMemberElement, IMemberAccessPathEntity
	{
		internal AccessLevel AccessLevel {get; set;}
		/// <summary>
		/// Set only by the constructor. When true, loads and stores create the object (or array
		/// element) before it is used, through AutoInstanceVariableGenerator scopes.
		/// </summary>
		internal bool AutoInstanciation { get; private set; }
		internal bool WithEvents {get; set;}

		/// <summary>
		/// Cached IL local for this variable. It is null until GetLocalVariable finds it by name,
		/// and ClearLocalVariable resets it to null.
		/// </summary>
		ILLocalVariable localVariable;

		/// <summary>
		/// Builds a private variable without auto-instantiation by chaining to the full
		/// constructor.
		/// </summary>
		public Variable(IEntity p, string n, IDeclaredType declType, ILLocalVariable localVariable)
			: this(p, n, declType, AccessLevel.Private, false)
		{ }

		/// <summary>
		/// The declared type must be a concrete DeclaredType, because later code casts to it for
		/// coercion and default-value IL. Any other implementation is rejected here. WithEvents
		/// always starts false.
		/// </summary>
		public Variable(IEntity p, string n, IDeclaredType declType
			, AccessLevel accessLevel, bool autoInstanciation)
			: base(p, n, declType)
		{
			if (!(declType is DeclaredType))
			{
				throw new ArgumentNullException("declType");
			}
			this.AccessLevel = accessLevel;
			this.localVariable = null;
			this.AutoInstanciation = autoInstanciation;
			this.WithEvents = false;
		}

		/// <summary>
		/// Resolves a member on this variable's declared type, using the variable's parent as the
		/// parent of any COM entity created.
		/// </summary>
		public override IEntity ResolveMember(IScopeName name, BindingContext bindingContext)
		{
			return ResolveMember(name, bindingContext, GetDeclaredType(), GetParent());
		}

		public override IEntity ResolveDefaultMember(BindingContext bindingContext)
		{
			// The default member is resolved like a named member, using the name that
			// ScopeNameImpl reserves for it.
			return ResolveMember(Node.ScopeNameImpl.GetDefaultMemberName(), bindingContext, GetDeclaredType(), GetParent());
		}

		/// <summary>
		/// For an array, members belong to the element type, so a(i).X on an array of UDT Point
		/// resolves X against Point. A UDT looks the member up in its own table, and a class type
		/// delegates to its class module. Any other type yields a ComEntity that carries a
		/// type-comp member resolver. That resolver is null when there is no type comp, when
		/// binding the name fails, or when the type comp is late-bound.
		/// </summary>
		internal static IEntity ResolveMember(IScopeName name, BindingContext bindingContext, IDeclaredType declType, IEntity parent)
		{
			if (declType.IsArray())
			{
				declType = ((DeclaredArrayType)declType).GetArrayElementDeclaredType();
			}

			if (DeclaredTypeCode.UDT == declType.GetTypeCode())
			{
				return ((DeclaredUDTType)declType).UDT.GetMember(name);
			}
			else if (declType is DeclaredClassType)
			{
				return ((DeclaredClassType)declType).ClassModule.ResolveMember(name, bindingContext);
			}

			var compResolver = declType == null ? null : (declType.TypeComp);
			ITypeCompResolver compMemResolver = null;
			if (compResolver != null && !compResolver.Bind(name.Name, bindingContext, out compMemResolver))
			{
				compMemResolver = null;
			}

			if (compMemResolver != null && compResolver != null && compResolver.IsLateBind)
			{
				// $NOTE LateBind の場合は別途処理を行う
				compMemResolver = null;
			}

			// Only a declared COM class type passes its UsesVBACollection flag on. Every other
			// fallback type passes false.
			if (declType is DeclaredComClassType)
			{
				return new VBAEngine.Compiler.Model.ComEntity(parent, name, compMemResolver, ((DeclaredComClassType)declType).UsesVBACollection);
			}

			return new VBAEngine.Compiler.Model.ComEntity(parent, name, compMemResolver, false);
		}

		/// <summary>
		/// The slot is found once by name in the generator and then cached. If the generator has no
		/// variable of that name, a SyntaxError is reported at sourceLocation. Because the cached
		/// slot comes from the generator that found it, ClearLocalVariable forces a fresh lookup
		/// next time.
		/// </summary>
		internal ILLocalVariable GetLocalVariable(ILGenerator g, VBAEngine.Compiler.Model.Node.CommonNode sourceLocation)
		{
			localVariable = localVariable ?? g.FindVariable(GetName());
			sourceLocation.Ensure(localVariable != null, StaticSemanticsError.SyntaxError);
			return localVariable;
		}

		internal void ClearLocalVariable()
		{
			localVariable = null;
		}

		/// <summary>
		/// Declares the local with the runtime type of the declared type, then initialises it. If
		/// the name is already declared in this generator, an Unexpected error is raised.
		/// </summary>
		internal void GenerateLocalVariableDclIL(ILGenerator g, VBAEngine.Compiler.Model.Node.CommonNode sourceLocation)
		{
			var varName = GetName();
			var declType = GetDeclaredType();
			var localVar = g.FindVariable(varName);
			StaticSemanticsException.Ensure(localVar == null, StaticSemanticsError.Unexpected, sourceLocation);
			if (localVar == null)
			{
				// The order matters: declare the slot, push the type's default value, then store
				// it so the variable starts in its default state.
				localVar = g.DeclareVariable(declType.GetRuntimeType(), varName);
				var declTypeImpl = (DeclaredType)declType;
				declTypeImpl.GenerateDefaultValueIL(g, sourceLocation);
				g.StoreVariable(localVar);
			}
		}

		public override void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, VBAEngine.Compiler.Model.Node.CommonNode sourceLocation)
		{
			// Set maps to letStore false, so no default-property assignment or Let coercion is
			// applied.
			GenerateLetSetIL(g, argList, valueNode, sourceLocation, false);
		}

		public override void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, VBAEngine.Compiler.Model.Node.CommonNode sourceLocation)
		{
			// Let maps to letStore true, which selects Let coercion and, for object targets,
			// assignment through the default property.
			GenerateLetSetIL(g, argList, valueNode, sourceLocation, true);
		}

		/// <summary>
		/// Connects the shared store logic to this variable's local slot. The plain loader pushes
		/// the value. The Variant loader pushes the address so Variant setters change the local in
		/// place. The UDT and UDT-array loaders push the reference, and udtArrayStorer writes a new
		/// array reference back to the local. needRefCounter is always true for variables.
		/// </summary>
		private void GenerateLetSetIL(ILGenerator g, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, VBAEngine.Compiler.Model.Node.CommonNode sourceLocation, bool letStore)
		{
			GenerateStoreDataIL(g, GetDeclaredType(), argList, valueNode, sourceLocation,
				loader: new Node.GenerateIL((g_f, node_f) =>
				{
					g_f.LoadVariable(GetLocalVariable(g_f, node_f));
				}),
				variantLoaderForStore: new Node.GenerateIL((g_f, node_f) =>
				{
					g.LoadAddressOfVariable(GetLocalVariable(g_f, node_f));
				}),
				udtLoaderForStore: new Node.GenerateIL((g_f, node_f) =>
				{
					g.LoadVariable(GetLocalVariable(g_f, node_f));
				}),
				udtArrayLoaderForStore: new Node.GenerateIL((g_f, node_f) =>
				{
					g.LoadVariable(GetLocalVariable(g_f, node_f));
				}),
				udtArrayStorer: new Node.GenerateIL((g_f, node_f) =>
				{
					g.StoreVariable(GetLocalVariable(g_f, node_f));
				}),
				letStore: letStore,
				needRefCounter: true,
				autoInstanciation: AutoInstanciation);
		}

		internal static void GenerateStoreDataIL(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL loader, VBAEngine.Compiler.Model.Node.GenerateIL variantLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayStorer, bool letStore, bool needRefCounter)
		{
			// Convenience overload for callers without auto-instantiation; it forwards with
			// autoInstanciation set to false.
			GenerateStoreDataIL(g, currentDeclType, argList, valueNode, sourceLocation, loader, variantLoaderForStore, udtLoaderForStore, udtArrayLoaderForStore, udtArrayStorer, letStore, needRefCounter, false);
		}

		/// <summary>
		/// Dispatches a store. Take a(1, 2) = 5 where a is an array: this goes to the element
		/// store. A bare a() on an array is treated as a whole-variable store. With v a Variant,
		/// v(1) = 5 goes to the late-bound index store. Indexing any other type, such as a Long,
		/// raises NotFoundArray. Without an argument list, the whole variable is assigned.
		/// </summary>
		internal static void GenerateStoreDataIL(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL loader, VBAEngine.Compiler.Model.Node.GenerateIL variantLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayStorer, bool letStore, bool needRefCounter, bool autoInstanciation)
		{
			if (argList != null)
			{
				switch (currentDeclType.GetTypeCode())
				{
					case DeclaredTypeCode.FixedSizeArray:
					case DeclaredTypeCode.ResizableArray:
						if (argList.hasArguments())
						{
							GenerateStoreArrayIndexIL(g, currentDeclType, argList, valueNode, sourceLocation, loader, variantLoaderForStore, udtLoaderForStore, udtArrayStorer, letStore, needRefCounter, autoInstanciation);
						}
						else
						{
							GenerateStoreDataILSub(g, currentDeclType, valueNode, sourceLocation, loader, variantLoaderForStore, udtLoaderForStore, udtArrayLoaderForStore, udtArrayStorer, letStore, needRefCounter, autoInstanciation);
						}
						break;
					case DeclaredTypeCode.Variant:
					case DeclaredTypeCode.Object:
					case DeclaredTypeCode.ObjectValue:
					case DeclaredTypeCode.Class:
						if (autoInstanciation)
						{
							GenerateStoreLateIndexILAutoInstanciation(g, currentDeclType, argList, valueNode, sourceLocation, variantLoaderForStore, letStore, needRefCounter);
						}
						else
						{
							GenerateStoreLateIndexIL(g, currentDeclType, argList, valueNode, sourceLocation, loader, letStore, needRefCounter);
						}
						break;
					default:
						throw new StaticSemanticsException(StaticSemanticsError.NotFoundArray, sourceLocation);
				}
			}
			else
			{
				// 引数無しの配列は、現在のDeclTypeをそのまま参照する
				GenerateStoreDataILSub(g, currentDeclType, valueNode, sourceLocation, loader, variantLoaderForStore, udtLoaderForStore, udtArrayLoaderForStore, udtArrayStorer, letStore, needRefCounter, autoInstanciation);
			}
		}

		/// <summary>
		/// Builds the element store on the stack in this order: the array, the index array, for Let
		/// into an object element the element itself, then the coerced value. It ends with the
		/// matching SetElement or default-property call. A UDT array is used as loaded, while other
		/// arrays are first unwrapped from their Variant with GetArray.
		/// </summary>
		private static void GenerateStoreArrayIndexIL(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL loader, VBAEngine.Compiler.Model.Node.GenerateIL variantLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayStorer, bool letStore, bool needRefCounter, bool autoInstanciation)
		{
			// 配列の変数をロード
			loader(g, sourceLocation);

			// 配列を取得
			var elemDeclType = ((DeclaredArrayType)currentDeclType).GetArrayElementDeclaredType() as DeclaredType;
			if (DeclaredTypeCode.UDT != elemDeclType.GetTypeCode())
			{
				g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod("GetArray"
					, new Type[] { typeof(VBARuntime.Model.Variant) }));
			}

			// 添え字計算
			// objectの添え字アクセスの場合に、
			// Letだと　Default プロパティが置きなわれてしまうものを、
			// 抑制させる
			bool suppressDefaultProperty = false;
			switch (elemDeclType.GetTypeCode())
			{
				case DeclaredTypeCode.Object:
				case DeclaredTypeCode.ObjectValue:
				case DeclaredTypeCode.Class:
					suppressDefaultProperty = true;
					break;
				default:
					break;
			}

			// The indices are coerced into a temporary int array local. It must stay alive until
			// the final call and is released at the end of this method.
			ILLocalVariable localIndex = argList.GenerateCoercedArrayIndexIL(g);
			g.LoadVariable(localIndex);
			// For Let into an Object, ObjectValue or Class element, the element itself is fetched
			// (by value, or by reference to create an As New element first) so the assignment can go
			// through its default property instead of replacing the object reference held in the array.
			if (letStore && suppressDefaultProperty)
			{
				// C# allows using with a null resource, so the AutoInstanceVariableGenerator scope
				// only exists when autoInstanciation is true. Without it, the element is fetched
				// with no creation step.
				using (autoInstanciation ? new AutoInstanceVariableGenerator(g, elemDeclType, sourceLocation) : null)
				{
					// 抑制フラグを建てる
					g.LoadBoolean(autoInstanciation);
					g.CallStatic(typeof(VariantArray).GetMethod("GetElement", new Type[] { typeof(int[]), typeof(bool) }));
				}
			}

			// 代入するRHS式から型を参照
			var valueDeclType = valueNode.GenerateLoadIL(g, null, null, LoadParameterType.Default, sourceLocation) as DeclaredType;
			// A right-hand side that produces no type, such as a Sub call, is reported as
			// RequireFunctionOrVariable.
			sourceLocation.Ensure(valueDeclType != null, StaticSemanticsError.RequireFunctionOrVariable);

			// 読み込み先の型
			if (letStore)
			{
				// Coerces the value on the stack to the element type, so an Integer element
				// receives an Integer-compatible value before SetElement.
				elemDeclType.GenerateLetCoercionIL(g, valueDeclType, sourceLocation);
			}
			else
			{
				elemDeclType.GenerateSetCoercionIL(g, valueDeclType, true, sourceLocation);
			}

			switch (elemDeclType.GetTypeCode())
			{
				case DeclaredTypeCode.UDT:
					g.LoadBoolean(needRefCounter);
					// UDT elements go into UDTArray.SetElement, with needRefCounter telling it
					// whether reference counting applies.
					g.CallVirtual(typeof(UDTArray).GetMethod("SetElement", new Type[] { typeof(int[]), typeof(object), typeof(bool) }));
					break;
				case DeclaredTypeCode.Object:
				case DeclaredTypeCode.ObjectValue:
				case DeclaredTypeCode.Class:
					// let + COM
					if (letStore && suppressDefaultProperty)
					{
						// The element fetched earlier receives the value through its default
						// property. No SetElement call is made, so the object reference held in
						// the array is left as it was.
						g.CallStatic(typeof(Variant).GetMethod("SetComDefaultPropertyValue"
							, new Type[] { typeof(Variant), typeof(Variant) }));
						break;
					}
					// A Set into an object element, or any case where the default property is not
					// used, falls through to the ordinary Variant element store.
					goto default;
				default:
					g.LoadBoolean(needRefCounter);
					// The method is found by its exact parameter types. If the runtime signature
					// changes, GetMethod returns null and the emitted call breaks.
					g.CallVirtual(typeof(VariantArray).GetMethod("SetElement"
						, new Type[] { typeof(int[]), typeof(Variant), typeof(bool) }));
					break;
			}

			// ローカル変数 解放
			g.ReleaseTemporaryVariable(localIndex);
		}

		/// <summary>
		/// Late-bound index store without auto-instantiation: pushes the variable's current value
		/// as the target, then emits the shared argument and runtime-call sequence.
		/// </summary>
		private static void GenerateStoreLateIndexIL(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL loader, bool letStore, bool needRefCounter)
		{
			// 代入対象オブジェクトのロード
			loader(g, sourceLocation);
			GenerateStoreValueLateIndexIL(g, currentDeclType, argList, valueNode, sourceLocation, letStore, needRefCounter);
		}

		/// <summary>
		/// Same as the plain late store, except that the target is pushed by address inside a
		/// creation scope. The call then goes through a by-ref Variant, so the object exists before
		/// its default member is indexed.
		/// </summary>
		private static void GenerateStoreLateIndexILAutoInstanciation(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL variantLoaderForStore, bool letStore, bool needRefCounter)
		{
			using (var autoGen = new AutoInstanceVariableGenerator(g, currentDeclType, sourceLocation))
			{
				// 代入対象オブジェクトのロード
				variantLoaderForStore(g, sourceLocation);
				g.CallStatic(ReflectionHelpers.Variant_ChangeByRefType);
			}

			GenerateStoreValueLateIndexIL(g, currentDeclType, argList, valueNode, sourceLocation, letStore, needRefCounter);
		}

		/// <summary>
		/// Expects the target object already on the stack. It then pushes the object manager, the
		/// argument array (built with the right-hand value included) and a null names array. It
		/// calls RuntimeUtil.LateIndexLet, or for Set, LateIndexSet with the needRefCounter flag
		/// appended.
		/// </summary>
		internal static void GenerateStoreValueLateIndexIL(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, bool letStore, bool needRefCounter)
		{
			// 第一引数に、コンテキストを賄うためのオブジェクトをロード
			g.LoadVBAComObjectManager();

			// 添え字の手前側まで
			// Index に Byref なPropertyの値が設定されることの対策
			ILLocalVariable localArgs = argList.GenerateLateIndexSetArgumentIL(g, DeclaredType.GetVariantType(), valueNode, letStore, sourceLocation);

			// 添え字のロード
			g.LoadVariable(localArgs);

			// statementモードはnull
			g.LoadNull();

			// These types must match the runtime signatures exactly, because GetMethod resolves
			// overloads by parameter type and returns null on any mismatch.
			var runtimeUtilType = typeof(VBARuntime.Util.RuntimeUtil);
			var runtimeVariantType = typeof(VBARuntime.Model.Variant);
			var runtimeVBAComManagerType = typeof(VBARuntime.Model.VBAObjectManager);

			if (letStore)
			{
				g.CallStatic(runtimeUtilType.GetMethod("LateIndexLet"
					, new Type[] { runtimeVariantType, runtimeVBAComManagerType, runtimeVariantType.MakeArrayType(), typeof(string).MakeArrayType() }));
			}
			else
			{
				// Only the Set path passes the reference-counter flag. LateIndexLet takes four
				// parameters, and LateIndexSet takes five.
				g.LoadBoolean(needRefCounter);
				g.CallStatic(runtimeUtilType.GetMethod("LateIndexSet"
					, new Type[] { runtimeVariantType, runtimeVBAComManagerType, runtimeVariantType.MakeArrayType(), typeof(string).MakeArrayType(), typeof(bool) }));
			}

			// ローカル変数 解放
			g.ReleaseTemporaryVariable(localArgs);
		}

		/// <summary>
		/// Whole-variable store. The target goes on the stack first: a reference for UDTs and UDT
		/// arrays after releasing their old reference, or the address for Variant-backed variables.
		/// Next comes the evaluated and coerced value, then the setter that matches the type. UDTs
		/// and UDT arrays add a reference for the stored value.
		/// </summary>
		private static void GenerateStoreDataILSub(ILGenerator g, IDeclaredType currentDeclType, VBAEngine.Compiler.Model.Node.IExpressionILGenerator valueNode, CommonNode sourceLocation, VBAEngine.Compiler.Model.Node.GenerateIL loader, VBAEngine.Compiler.Model.Node.GenerateIL variantLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayLoaderForStore, VBAEngine.Compiler.Model.Node.GenerateIL udtArrayStorer, bool letStore, bool needRefCounter, bool autoInstanciation)
		{
			// For Dim pts() As Point, with Point a user-defined type, this is true. A plain UDT
			// variable or a Variant array gives false.
			var isUDTArray =
				currentDeclType.IsArray()
				&& DeclaredTypeCode.UDT == ((DeclaredArrayType)currentDeclType).GetArrayElementDeclaredType().GetTypeCode();

			// 参照カウンタ減算 及び スタックに、格納先の２つ目を追加
			if (DeclaredTypeCode.UDT == currentDeclType.GetTypeCode())
			{
				// 変数をロード
				udtLoaderForStore(g, sourceLocation);
				// The old UDT value's reference is released before the new value is written,
				// keeping its count balanced with the AddRef below.
				g.CallStatic(((DeclaredUDTType)currentDeclType).UDT.ReleaseRefMethodInfo);
			}
			else if (isUDTArray)
			{
				udtArrayLoaderForStore(g, sourceLocation);
				// A whole UDT array assignment releases the previous array before it is replaced.
				g.CallStatic(typeof(UDTArray).GetMethod("ReleaseRef", new Type[] { typeof(UDTArray) }));
			}
			else if (autoInstanciation && letStore && !currentDeclType.IsArray())
			{
				// Let through the default member of an As New variable creates the object first
				using (new AutoInstanceVariableGenerator(g, currentDeclType, sourceLocation))
				{
					variantLoaderForStore(g, sourceLocation);
					g.CallStatic(ReflectionHelpers.Variant_ChangeByRefType);
				}
			}
			else
			{
				// 変数をロード
				variantLoaderForStore(g, sourceLocation);
			}

			// 右辺値を評価し、型強制に備えて、スタックに残す
			var valueDeclType = valueNode.GenerateLoadIL(g, null, null, LoadParameterType.Default, sourceLocation) as DeclaredType;
			// A value-less right-hand side is reported as RequireFunctionOrVariable before any
			// coercion is emitted.
			sourceLocation.Ensure(valueDeclType != null, StaticSemanticsError.RequireFunctionOrVariable);

			// 型強制を行う
			// $NOTE Variantのletは型強制ではなく、EmptyをNothingとみなすだけの挙動
			if (letStore)
			{
				(currentDeclType as DeclaredType).GenerateLetCoercionIL(g, valueDeclType, sourceLocation);
			}
			else
			{
				(currentDeclType as DeclaredType).GenerateSetCoercionIL(g, valueDeclType, false, sourceLocation);
			}

			// For a UDT, the value is written with SetValue first, then AddRef counts the new
			// reference.
			if (DeclaredTypeCode.UDT == currentDeclType.GetTypeCode())
			{
				// UDTなら、スタックトップの参照を変数に格納したあと、SetValueをするだけ
				g.CallStatic(((DeclaredUDTType)currentDeclType).UDT.SetValueMethodInfo);
				g.CallStatic(((DeclaredUDTType)currentDeclType).UDT.AddRefMethodInfo);
			}
			else if (isUDTArray)
			{
				// Duplicate leaves one copy of the new array reference for AddRef and one for
				// udtArrayStorer to write back to the variable.
				g.Duplicate();
				g.CallStatic(typeof(UDTArray).GetMethod("AddRef", new Type[] { typeof(UDTArray) }));
				udtArrayStorer(g, sourceLocation);
			}
			// COMの場合の特殊処理
			else if ((DeclaredTypeCode.Object == currentDeclType.GetTypeCode()
				|| DeclaredTypeCode.ObjectValue == currentDeclType.GetTypeCode()
				|| DeclaredTypeCode.Class == currentDeclType.GetTypeCode())
				&& letStore
				)
			{
				// let X = obj のパターンはEmpty、Nothing対策
				if (autoInstanciation)
					g.CallStatic(typeof(Variant).GetMethod("SetComDefaultPropertyValue", new Type[] { typeof(Variant), typeof(Variant) }));
				else
					g.Call(ReflectionHelpers.Variant_SetComDefaultPropertyValue);
			}
			else if (needRefCounter)
			{
				// 変数内部の型に従って参照カウンタの除去を行う
				g.Call(ReflectionHelpers.Variant_SetValueWithRefCounter);
			}
			else
			{
				// 変数内部の型に従って参照カウンタの除去を行わない
				g.Call(ReflectionHelpers.Variant_SetValue);
			}
		}

		/// <summary>
		/// Prepares argument IL ahead of a load. It does nothing without an argument list or for
		/// UDT variables, whose loads ignore arguments.
		/// </summary>
		public override void GenerateLoadArgumentsIL(ILGenerator g, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
		{
			// 引数も添え字も無ければ、ここではロードしない
			if (argList == null)
			{
				return;
			}

			// argListがあり、UDTでなければ、特殊な初期化コード
			if (DeclaredTypeCode.UDT != this.GetDeclaredType().GetTypeCode())
			{
				InitialiseGenerateLoadDataIL(g, GetDeclaredType(), argList, forByRefParameter, sourceLocation, AutoInstanciation);
			}
		}

		/// <summary>
		/// A UDT variable is loaded directly and keeps its own declared type, whatever arguments
		/// follow. Every other variable goes through the shared loader, with delegates that push
		/// its value or its address.
		/// </summary>
		public override IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType
			, VBAEngine.Compiler.Model.Node.IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
		{
			if (DeclaredTypeCode.UDT == this.GetDeclaredType().GetTypeCode())
			{
				// UDTなら、ここでロードして終わり。
				g.LoadVariable(GetLocalVariable(g, sourceLocation));
				return this.GetDeclaredType();
			}
			return GenerateLoadDataIL(g, GetDeclaredType(), argList, forByRefParameter, sourceLocation,
				valueLoader: new Node.GenerateIL((g_f, node_f) =>
				{
					g_f.LoadVariable(GetLocalVariable(g_f, node_f));
				}),
				addressLoader: new Node.GenerateIL((g_f, node_f) =>
				{
					g_f.LoadAddressOfVariable(GetLocalVariable(g_f, node_f));
				}),
				autoInstanciation: AutoInstanciation);
		}

		/// <summary>
		/// Picks how to push the variable and any indexed result. Take Foo a(), where a has a
		/// Variant runtime type and is passed ByRef: this takes the address and returns the array
		/// type itself. x(args) on an As New object creates the object and then indexes it.
		/// Otherwise the value is pushed and indexed. The result is the element type for array
		/// indexing and the current type in every other case.
		/// </summary>
		internal static IDeclaredType GenerateLoadDataIL(ILGenerator g
			, IDeclaredType currentDeclType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation
			, Node.GenerateIL valueLoader, Node.GenerateIL addressLoader, bool autoInstanciation)
		{
			IDeclaredType currentDataDeclType;
			if (argList != null)
			{
				// 引数、もしくは添え字付きで参照
				var autoInstanceVariableGenerator = autoInstanciation && currentDeclType.IsArray()
					? new AutoInstanceVariableGenerator(g, ((DeclaredArrayType)currentDeclType).GetArrayElementDeclaredType(), sourceLocation)
					: null;
				using (autoInstanceVariableGenerator)
				{
					if (!argList.hasArguments()
						&& currentDeclType.IsArray() && (forByRefParameter & LoadParameterType.ForByRef) != 0
						&& currentDeclType.GetRuntimeType().Equals(typeof(VBARuntime.Model.Variant))
						)
					{
						// 引数なし、かつ添え字付きは配列コピー。
						// byrefなら参照型も可。配列以外はだめ。
						addressLoader(g, sourceLocation);
						g.CallStatic(ReflectionHelpers.Variant_ChangeByRefType);
						currentDataDeclType = currentDeclType;
					}
					else if (autoInstanciation && !currentDeclType.IsArray())
					{
						// x(args) on an As New object: the object is made before its default member is called
						using (new AutoInstanceVariableGenerator(g, currentDeclType, sourceLocation))
						{
							addressLoader(g, sourceLocation);
							g.CallStatic(ReflectionHelpers.Variant_ChangeByRefType);
						}
						currentDataDeclType = GenerateLoadIndexIL(g, currentDeclType, argList, sourceLocation, forByRefParameter, autoInstanciation);
					}
					else
					{
						valueLoader(g, sourceLocation);
						currentDataDeclType = GenerateLoadIndexIL(g, currentDeclType, argList, sourceLocation, forByRefParameter, autoInstanciation);
					}
				}
			}
			else if ((forByRefParameter & LoadParameterType.ForByRef) != 0 && currentDeclType.GetRuntimeType().Equals(typeof(VBARuntime.Model.Variant))
				|| autoInstanciation)
			{
				// ByRefで値を参照する時や、AutoInstantiationの要求があるときは、Variant型の場合にだけアドレスを取る。
				var autoInstanceVariableGenerator = autoInstanciation
					? new AutoInstanceVariableGenerator(g, currentDeclType, sourceLocation)
					: null;
				using (autoInstanceVariableGenerator)
				{
					addressLoader(g, sourceLocation);
					g.CallStatic(ReflectionHelpers.Variant_ChangeByRefType);
				}
				currentDataDeclType = currentDeclType;
			}
			else
			{
				valueLoader(g, sourceLocation);
				currentDataDeclType = currentDeclType;
			}
			return currentDataDeclType;
		}

		/// <summary>
		/// Mirrors the first branch of GenerateLoadDataIL. By De Morgan, initialisation is skipped
		/// exactly when there are empty parentheses on an array with a Variant runtime type
		/// requested ByRef, which is the by-ref whole-array path that never indexes.
		/// </summary>
		internal static void InitialiseGenerateLoadDataIL(ILGenerator g
			, IDeclaredType currentDeclType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation, bool autoInstanciation)
		{
			if (argList != null)
			{
				// 引数か添え字付きの場合
				if (argList.hasArguments()
					|| !currentDeclType.IsArray() || (forByRefParameter & LoadParameterType.ForByRef) == 0 || !currentDeclType.GetRuntimeType().Equals(typeof(VBARuntime.Model.Variant))
					)
				{
					// 引数なし、かつ添え字付きは配列コピー以外は、Initializeが必要

					InitialiseGenerateLoadIndexIL(g, currentDeclType, argList, sourceLocation);
				}
			}
		}

		/// <summary>
		///  型に添え字を施して値をロードする命令を出力する
		/// </summary>
		/// <param name="g">出力方法を指定する。ILGeneratorのインスタンスを指定する</param>
		/// <param name="currentDeclType">添え字を付ける前の型</param>
		/// <param name="argList">添え字</param>
		internal static IDeclaredType GenerateLoadIndexIL(ILGenerator g, IDeclaredType currentDeclType, IArgumentListILGenerator argList, CommonNode sourceLocation, LoadParameterType forByRefParameter, bool autoInstanciation)
		{
			// Arrays index statically. Variant, Object, ObjectValue and Class index late at run
			// time. Any other type, such as a Long, cannot take arguments and raises
			// NotFoundArray.
			switch (currentDeclType.GetTypeCode())
			{
				case DeclaredTypeCode.FixedSizeArray:
				case DeclaredTypeCode.ResizableArray:
					return GenerateLoadArrayIndexIL(g, currentDeclType, argList, sourceLocation, forByRefParameter, autoInstanciation);
				case DeclaredTypeCode.Variant:
				case DeclaredTypeCode.Object:
				case DeclaredTypeCode.ObjectValue:
				case DeclaredTypeCode.Class:
					// Variantの配列とデータは同じ処理だが、Storerを分けるためにこのまま分岐
					return GenerateLoadLateIndexIL(g, currentDeclType, argList, sourceLocation, forByRefParameter, autoInstanciation);
				default:
					throw new StaticSemanticsException(StaticSemanticsError.NotFoundArray, sourceLocation);
			}
		}

		/// <summary>
		/// Must keep the same type cases as GenerateLoadIndexIL, so that each later index load
		/// finds its arguments prepared. Empty or missing argument lists need no preparation.
		/// </summary>
		internal static void InitialiseGenerateLoadIndexIL(ILGenerator g, IDeclaredType currentDeclType, IArgumentListILGenerator argList, CommonNode sourceLocation)
		{
			// 引数はなければスルー
			if (argList == null || !argList.hasArguments())
			{
				return;
			}

			switch (currentDeclType.GetTypeCode())
			{
				case DeclaredTypeCode.FixedSizeArray:
				case DeclaredTypeCode.ResizableArray:
					argList.InitialiseGenerateCoercedArrayIndexIL(g);
					break;
				case DeclaredTypeCode.Variant:
				case DeclaredTypeCode.Object:
				case DeclaredTypeCode.ObjectValue:
				case DeclaredTypeCode.Class:
					argList.InitialiseGenerateArgumentIL(g, LoadParameterType.Default);
					break;
				default:
					throw new StaticSemanticsException(StaticSemanticsError.NotFoundArray, sourceLocation);
			}
		}

		/// <summary>
		/// 配列要素のロード
		/// </summary>
		private static IDeclaredType GenerateLoadArrayIndexIL(ILGenerator g, IDeclaredType currentDeclType
			, IArgumentListILGenerator argList, CommonNode sourceLocation, LoadParameterType forByRefParameter, bool autoInstanciation)
		{
			// An array with empty parentheses emits nothing here and stays the whole array type.
			if (!argList.hasArguments())
			{
				return currentDeclType;
			}
			var arrayType = (DeclaredArrayType)currentDeclType;
			var arrayElemType = arrayType.GetArrayElementDeclaredType();
			if (DeclaredTypeCode.UDT == arrayElemType.GetTypeCode())
			{
				var localIndex = argList.GenerateCoercedArrayIndexIL(g);
				// 配列の要素を取得
				g.LoadVariable(localIndex);
				// Without ConvertSubArray, a single UDT element is fetched and cast to the UDT's
				// runtime type. With it, the indices select a sub-array, which is returned as an
				// array object.
				if ((forByRefParameter & LoadParameterType.ConvertSubArray) == 0)
				{
					g.CallStatic(typeof(UDTArray).GetMethod("GetElement", new Type[] { typeof(int[]) }));
					g.CastClass(((DeclaredUDTType)arrayElemType).UDT.RuntimeType);
				}
				else
				{
					g.CallStatic(typeof(UDTArray).GetMethod("CreateSubArrayObject", new Type[] { typeof(int[]) }));
					g.CallStatic(typeof(VBAArray).GetMethod("GetArrayObject", new Type[] { }));
				}
				// ローカル変数 解放
				g.ReleaseTemporaryVariable(localIndex);
			}
			else
			{
				// The Variant is unwrapped to its array before the index array is pushed, because
				// GetElement and CreateSubArrayObject work on the array itself.
				g.CallStatic(ReflectionHelpers.Variant_GetArray);
				var localIndex = argList.GenerateCoercedArrayIndexIL(g);
				g.LoadVariable(localIndex);
				// A reference to the element is requested when the load is ByRef or the array is
				// As New, so writes or creation reach the stored element.
				g.LoadBoolean((forByRefParameter & LoadParameterType.ForByRef) != 0 || autoInstanciation);
				if ((forByRefParameter & LoadParameterType.ConvertSubArray) != 0)
				{
					g.CallStatic(typeof(VariantArray).GetMethod("CreateSubArrayObject"
						, new Type[] { typeof(int[]), typeof(bool) })); // 配列を生成 byrefは参照にして
					// The new VariantArray receives the element's Variant type code and object
					// type ID, followed by the true flag. The result is then wrapped into a
					// Variant by CreateArray.
					var variantType = (arrayElemType as DeclaredType).ConvertValueTypeCode(sourceLocation);
					g.LoadInt32((int)variantType);
					var objTypeID = arrayElemType.GetObjectValueTypeID();
					g.LoadInt32(objTypeID);
					// doLetCoercion, genericAssignに続く、byRefCoercionフラグ
					g.LoadBoolean(true);
					g.NewObject(ReflectionHelpers.VariantArray_Constructor2);
					g.CallStatic(ReflectionHelpers.Variant_CreateArray);
				}
				else
				{
					g.CallStatic(typeof(VariantArray).GetMethod("GetElement"
						, new Type[] { typeof(int[]), typeof(bool) })); // Variantの配列から、Variant値を取得 byrefは参照にして
				}
				// ローカル変数 解放
				g.ReleaseTemporaryVariable(localIndex);
			}
			return arrayElemType;
		}

		/// <summary>
		/// 遅延束縛のアクセスは実行時型チェックをするため、何の型になるか確定できない
		/// </summary>
		private static IDeclaredType GenerateLoadLateIndexIL(ILGenerator g, IDeclaredType currentDeclType,
			IArgumentListILGenerator argList, CommonNode sourceLocation, LoadParameterType forByRefParameter, bool autoInstanciation)
		{
			// obj() with empty parentheses still needs an argument array, so a skeleton of size 0
			// is built. Otherwise each argument is loaded as a Variant.
			var localArgs = argList.hasArguments()
				? argList.GenerateArgumentIL(g, DeclaredType.GetVariantType(), LoadParameterType.Default, null)
				: argList.GenerateArgumentSkeltonIL(g, DeclaredType.GetVariantType(), 0);

			// Expects the target object already pushed by the caller's loader. The result type is
			// left as the current declared type because the runtime decides the real one.
			StaticSemanticsException.Ensure(localArgs != null, StaticSemanticsError.Unexpected, sourceLocation);

			// 第一引数に、コンテキストを賄うためのオブジェクトをロード
			g.LoadVBAComObjectManager();

			// 添え字のロード
			g.LoadVariable(localArgs);

			// statementモードはnull
			g.LoadNull();
			// The ByRef bit alone decides whether LateIndexGet is asked for a by-reference result.
			// Auto-instantiation is not part of it here.
			g.LoadBoolean((forByRefParameter & LoadParameterType.ForByRef) != 0);
			g.CallStatic(typeof(VBARuntime.Util.RuntimeUtil).GetMethod("LateIndexGet"
				, new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.VBAObjectManager),
				typeof(VBARuntime.Model.Variant).MakeArrayType(), typeof(string).MakeArrayType(), typeof(bool) }));

			// ローカル変数 解放
			g.ReleaseTemporaryVariable(localArgs);

			return currentDeclType;
		}

		public override IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType
			, IArgumentListILGenerator argList, CommonNode sourceLocation)
		{
			// A variable cannot be invoked as a procedure, so any call form reports a SyntaxError.
			throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, sourceLocation);
		}

		string IMemberElement.GetMemberName()
		{
			return GetProcedureScopeMemberName();
		}

		/// <summary>
		/// Returns a name only for COM class types. It prefers the type comp's member name and
		/// falls back to the type string. It is null when the type is not a COM class or both names
		/// are null or empty.
		/// </summary>
		protected string GetComTypeName()
		{
			var comType = (GetDeclaredType() as DeclaredComClassType);
			if (comType != null)
			{
				string result = null;
				if (comType.TypeComp != null)
				{
					result = comType.TypeComp.MemberName;
					if (result != null && result.Length > 0)
					{
						return result;
					}
				}
				result = comType.TypeString;
				if (result != null && result.Length > 0)
				{
					return result;
				}
			}
			return null;
		}

		/// <summary>
		/// For a non-COM variable x in procedure Main of module Module1, the result is
		/// ScopeSeparator, Module1, ScopeSeparator, Main, ScopeSeparator, x. It expects the parent
		/// to be a Procedure, since the module is read from it.
		/// </summary>
		protected string GetProcedureScopeMemberName()
		{
			var result = GetComTypeName();
			if (result != null)
			{
				return result;
			}

			var parentProcedure = GetParent() as Procedure;
			var module = parentProcedure.GetModule();
			return MemberAccessPath.ScopeSeparator + module.GetName()
				+ MemberAccessPath.ScopeSeparator + parentProcedure.GetName()
				+ MemberAccessPath.ScopeSeparator + this.GetName();
		}

		public MemberAccessPath GetMemberAccessPath(ITree node)
		{
			// Pairs the scope-qualified member name with the syntax tree node where the access
			// occurs.
			return new MemberAccessPath(((IMemberElement)this).GetMemberName(), node);
		}
	}
}
