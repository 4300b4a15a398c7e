using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model.Node
{
	/// <summary>
	/// The argument list of a call or an index. Its children are ArgumentNodes in source order:
	/// positional ones (an omitted one has no child), then named ones. The Initialise methods
	/// evaluate the arguments ahead into temporaries, which the Generate methods reload and
	/// DisposeArguments releases; without them the Generate methods evaluate the arguments in
	/// place. Where a Let or Set value goes into an argument array it comes first, before the
	/// arguments, except for the late index store, where it comes last.
	/// </summary>
	internal class ArgumentListNode : CommonNode, IArgumentListILGenerator
	{
		private IScope scope;

		public ArgumentListNode(int tokenType) : base(new CommonToken(tokenType, typeof(ArgumentListNode).Name)) { }

		/// <summary>
		/// A list that the compiler builds outside the tree takes the scope of its call site.
		/// </summary>
		public ArgumentListNode(int tokenType, IScope scope) : this(tokenType)
		{
			this.scope = scope;
		}

		public override IScope GetCurrentScope()
		{
			return scope ?? base.GetCurrentScope();
		}

		private ArgumentNode GetArgument(int index)
		{
			return (ArgumentNode)GetChild(index);
		}

		public bool hasArguments()
		{
			return ChildCount > 0;
		}

		public int GetArgumentCount()
		{
			return ChildCount;
		}

		/// <summary>
		/// Positional arguments take the parameters in order and named ones the parameter of their
		/// name. Arguments past the parameters, and those a ParamArray gathers, go to
		/// unMappedArguments in order; an omitted positional argument is mapped to nothing.
		/// </summary>
		internal void BindParameters(EntityCollection parameters, Dictionary<Parameter, ArgumentNode> mappedArguments, List<ArgumentNode> unMappedArguments)
		{
			int position = 0;
			for (int i = 0; i < ChildCount; i++)
			{
				ArgumentNode argument = GetArgument(i);
				Parameter parameter;
				if (argument.HasArgumentName())
				{
					string name = ((NamedArgumentNode)argument).GetArgumentName();
					argument.Ensure(parameters.Contains(name), StaticSemanticsError.NotFoundNamedArgument);
					parameter = (Parameter)parameters[name];
					argument.Ensure(!parameter.ParameterInfo.IsParamArray, StaticSemanticsError.NoNamedArgumentInParamArray);
					argument.Ensure(!mappedArguments.ContainsKey(parameter), StaticSemanticsError.DuplicatedNamedArgument);
					mappedArguments.Add(parameter, argument);
					continue;
				}
				parameter = position < parameters.Count ? (Parameter)parameters[position] : null;
				position++;
				if (parameter == null || parameter.ParameterInfo.IsParamArray)
				{
					unMappedArguments.Add(argument);
				}
				else if (!argument.IsOmitted())
				{
					mappedArguments.Add(parameter, argument);
				}
			}
		}

		/// <summary>
		/// A ByRef parameter gets a reference only from an argument that names a variable or an
		/// element (not a value in parentheses, and not one passed with ByVal).
		/// </summary>
		private static LoadParameterType GetLoadType(ArgumentNode argument, bool byRef)
		{
			return byRef && !argument.IsByVal() && argument.GetExpressionNode() is LExpressionNode
				? LoadParameterType.ForByRef : LoadParameterType.Default;
		}

		/// <summary>
		/// Loads an argument as a value of type; an omitted argument is Missing.
		/// </summary>
		private static void GenerateElementIL(ILGenerator g, ArgumentNode argument, DeclaredType type, LoadParameterType loadType)
		{
			if (argument.IsOmitted())
			{
				g.CallStatic(ReflectionHelpers.Variant_CreateMissing);
				return;
			}
			IDeclaredType argumentType = argument.GenerateLoadIL(g, loadType);
			argument.EnsureNotNull(argumentType, StaticSemanticsError.InvalidParameter);
			type.GenerateParameterCoercionIL(g, argumentType, argument);
			if (loadType == LoadParameterType.Default && type.GetRuntimeType() == typeof(Variant))
			{
				// a variable once passed ByRef holds an alias: a value argument must not write through it
				g.CallStatic(ReflectionHelpers.Variant_GetByVal);
			}
		}

		/// <summary>
		/// Stores the argument ahead when store is set, otherwise loads it for the parameter. The
		/// argument of VarPtr(a(i)) is read without its index.
		/// </summary>
		private static void GenerateArgumentValueIL(ILGenerator g, Parameter parameter, ArgumentNode argument, DeclaredType type, bool store)
		{
			LoadParameterType loadType = GetLoadType(argument, parameter.UsesByRefRuntimeType());
			using (VarPtrParamCustomizer.createInstance(parameter, argument.GetExpressionNode()))
			{
				if (store)
				{
					argument.GenerateStoreVariableIL(g, loadType);
				}
				else
				{
					GenerateElementIL(g, argument, type, loadType);
				}
			}
		}

		/// <summary>
		/// An omitted Optional parameter gets its default value; without one a Variant is Missing
		/// and any other type its default value.
		/// </summary>
		private static void GenerateMissingArgumentIL(ILGenerator g, Parameter parameter, DeclaredType type, CommonNode sourceLocation)
		{
			sourceLocation.Ensure(parameter.ParameterInfo.IsOptional, StaticSemanticsError.RequiredArgument);
			object defaultValue = parameter.ParameterInfo.DefaultValue;
			if (defaultValue != null)
			{
				type.GenerateCoercedValueIL(g, defaultValue, sourceLocation);
			}
			else if (type.GetTypeCode() == DeclaredTypeCode.Variant)
			{
				g.CallStatic(ReflectionHelpers.Variant_CreateMissing);
			}
			else
			{
				type.GenerateDefaultValueIL(g, sourceLocation);
			}
		}

		/// <summary>
		/// The arguments a ParamArray gathers become a Variant array whose elements refer to the
		/// variables passed.
		/// </summary>
		private static void GenerateParamArrayIL(ILGenerator g, Parameter parameter, List<ArgumentNode> arguments, CommonNode sourceLocation)
		{
			DeclaredType variant = DeclaredType.GetVariantType();
			ILLocalVariable items = g.CreateTemporaryVariable(variant.GetRuntimeType().MakeArrayType());
			g.NewArray(variant.GetRuntimeType(), arguments.Count);
			g.StoreVariable(items);
			for (int i = 0; i < arguments.Count; i++)
			{
				g.LoadVariable(items);
				g.LoadInt32(i);
				GenerateElementIL(g, arguments[i], variant, GetLoadType(arguments[i], true));
				g.StoreArrayElement(variant.GetRuntimeType());
			}
			g.LoadVariable(items);
			g.ReleaseTemporaryVariable(items);
			g.LoadInt32((int)VariantTypeCode.Variant);
			g.LoadInt32(parameter.ParameterInfo.ParamArrayUnderOptionBase ? sourceLocation.GetModule().OptionBase : 0);
			g.CallStatic(typeof(VariantArray).GetMethod("FromList", new Type[] { typeof(Variant[]), typeof(VariantTypeCode), typeof(int) }));
			g.CallStatic(ReflectionHelpers.Variant_CreateArray);
		}

		/// <summary>
		/// Binds the arguments to the first count parameters; only a ParamArray may take more.
		/// </summary>
		private Dictionary<Parameter, ArgumentNode> Bind(EntityCollection parameters, int count, List<ArgumentNode> unMappedArguments, CommonNode sourceLocation)
		{
			EntityCollection bound = new EntityCollection();
			for (int i = 0; i < count; i++)
			{
				bound.Add(parameters[i]);
			}
			var mappedArguments = new Dictionary<Parameter, ArgumentNode>();
			BindParameters(bound, mappedArguments, unMappedArguments);
			sourceLocation.Ensure(unMappedArguments.Count == 0 || (0 < count && ((Parameter)parameters[count - 1]).ParameterInfo.IsParamArray),
				StaticSemanticsError.InvalidParameter);
			return mappedArguments;
		}

		private void StoreArguments(ILGenerator g, EntityCollection parameters, int count, CommonNode sourceLocation)
		{
			var unMappedArguments = new List<ArgumentNode>();
			foreach (var mapped in Bind(parameters, count, unMappedArguments, sourceLocation))
			{
				GenerateArgumentValueIL(g, mapped.Key, mapped.Value, null, true);
			}
			foreach (ArgumentNode argument in unMappedArguments)
			{
				argument.GenerateStoreVariableIL(g, GetLoadType(argument, true));
			}
		}

		public void InitialiseGenerateCoercedArgumentAndExecuteIL(ILGenerator g, IProcedure proc, IExpressionILGenerator valueNode, bool letStore, CommonNode sourceLocation)
		{
			EntityCollection parameters = proc.GetParameters(sourceLocation);
			StoreArguments(g, parameters, parameters.Count - (valueNode == null ? 0 : 1), sourceLocation);
		}

		/// <summary>
		/// Pushes one value per parameter, coerced to the parameter's type, then the Let or Set
		/// value for the last parameter of a Property Let or Set, and calls proc.
		/// </summary>
		public void GenerateCoercedArgumentAndExecuteIL(ILGenerator g, IProcedure proc, IExpressionILGenerator valueNode, bool letStore, CommonNode sourceLocation)
		{
			EntityCollection parameters = proc.GetParameters(sourceLocation);
			int count = parameters.Count - (valueNode == null ? 0 : 1);
			sourceLocation.Ensure(0 <= count, StaticSemanticsError.InvalidProperty);
			var unMappedArguments = new List<ArgumentNode>();
			var mappedArguments = Bind(parameters, count, unMappedArguments, sourceLocation);
			for (int i = 0; i < count; i++)
			{
				Parameter parameter = (Parameter)parameters[i];
				DeclaredType type = (DeclaredType)parameter.GetDeclaredType();
				ArgumentNode argument;
				if (parameter.ParameterInfo.IsParamArray)
				{
					GenerateParamArrayIL(g, parameter, unMappedArguments, sourceLocation);
				}
				else if (mappedArguments.TryGetValue(parameter, out argument))
				{
					GenerateArgumentValueIL(g, parameter, argument, type, false);
				}
				else
				{
					GenerateMissingArgumentIL(g, parameter, type, sourceLocation);
				}
			}
			if (valueNode != null)
			{
				DeclaredType type = (DeclaredType)((Parameter)parameters[count]).GetDeclaredType();
				IDeclaredType valueType = valueNode.GenerateLoadIL(g, null, null, LoadParameterType.Default, sourceLocation);
				sourceLocation.EnsureNotNull(valueType, StaticSemanticsError.RequireFunctionOrVariable);
				if (letStore)
				{
					type.GenerateLetCoercionIL(g, valueType, sourceLocation);
				}
				else
				{
					type.GenerateSetCoercionIL(g, valueType, false, sourceLocation);
				}
			}
			proc.GenerateDoCallIL(g, sourceLocation);
		}

		public void InitialiseGenerateArgumentIL(ILGenerator g, LoadParameterType forByRefParameter)
		{
			for (int i = 0; i < ChildCount; i++)
			{
				GetArgument(i).GenerateStoreVariableIL(g, GetLoadType(GetArgument(i), (forByRefParameter & LoadParameterType.ForByRef) != 0));
			}
		}

		/// <summary>
		/// A temporary array of the values, or null when there are none.
		/// </summary>
		public ILLocalVariable GenerateArgumentIL(ILGenerator g, DeclaredType type, LoadParameterType forByRefParameter, IExpressionILGenerator letSetValueNode)
		{
			int first = letSetValueNode == null ? 0 : 1;
			if (ChildCount + first == 0)
			{
				return null;
			}
			ILLocalVariable array = GenerateArgumentSkeltonIL(g, type, ChildCount + first);
			if (letSetValueNode != null)
			{
				g.StoreArrayElement(array, type, 0, letSetValueNode, this, LoadParameterType.Default);
			}
			for (int i = 0; i < ChildCount; i++)
			{
				g.LoadVariable(array);
				g.LoadInt32(first + i);
				GenerateElementIL(g, GetArgument(i), type, GetLoadType(GetArgument(i), (forByRefParameter & LoadParameterType.ForByRef) != 0));
				g.StoreArrayElement(type.GetRuntimeType());
			}
			return array;
		}

		public ILLocalVariable GenerateArgumentSkeltonIL(ILGenerator g, DeclaredType type, int arrayElementSize)
		{
			ILLocalVariable array = g.CreateTemporaryVariable(type.GetRuntimeType().MakeArrayType());
			g.NewArray(type.GetRuntimeType(), arrayElementSize);
			g.StoreVariable(array);
			return array;
		}

		/// <summary>
		/// The names line up with the values of GenerateArgumentIL: "" for the Let or Set value
		/// and for positional arguments. Without named arguments or a value, paramNameOrId is null.
		/// With comp the names are bound to member ids (isEarlyBind), otherwise they are strings.
		/// </summary>
		public void GenerateArgumentNamesIL(ILGenerator g, ITypeCompResolver comp, out ILLocalVariable paramNameOrId, out ILLocalVariable paramCopyBacks, out bool isEarlyBind, IExpressionILGenerator letSetValueNode)
		{
			paramNameOrId = null;
			paramCopyBacks = null;
			isEarlyBind = false;
			int first = letSetValueNode == null ? 0 : 1;
			string[] names = new string[ChildCount + first];
			bool hasNames = first == 1;
			for (int i = 0; i < names.Length; i++)
			{
				NamedArgumentNode argument = i < first ? null : GetChild(i - first) as NamedArgumentNode;
				names[i] = argument == null ? string.Empty : argument.GetArgumentName();
				hasNames |= argument != null;
			}
			if (!hasNames)
			{
				return;
			}
			int[] ids = null;
			bool[] copyBacks = null;
			if (comp != null && comp.BindParameters(names, ref ids, ref copyBacks, letSetValueNode != null))
			{
				isEarlyBind = true;
				paramNameOrId = g.NewTemporaryArray(ids);
				if (copyBacks != null)
				{
					paramCopyBacks = g.CreateTemporaryVariable(typeof(bool[]));
					g.NewArray(typeof(bool), copyBacks.Length);
					g.StoreVariable(paramCopyBacks);
					for (int i = 0; i < copyBacks.Length; i++)
					{
						g.LoadVariable(paramCopyBacks);
						g.LoadInt32(i);
						g.LoadBoolean(copyBacks[i]);
						g.StoreArrayElement(typeof(bool));
					}
				}
				return;
			}
			paramNameOrId = g.NewTemporaryArray(names);
		}

		public void InitialiseGenerateLateIndexSetArgumentIL(ILGenerator g)
		{
			InitialiseGenerateArgumentIL(g, LoadParameterType.Default);
		}

		/// <summary>
		/// The indexes, then the value, coerced by Let or by Set.
		/// </summary>
		public ILLocalVariable GenerateLateIndexSetArgumentIL(ILGenerator g, DeclaredType argDeclType, IExpressionILGenerator valueNode, bool letStore, CommonNode sourceLocation)
		{
			ILLocalVariable array = GenerateArgumentSkeltonIL(g, argDeclType, ChildCount + 1);
			for (int i = 0; i < ChildCount; i++)
			{
				g.LoadVariable(array);
				g.LoadInt32(i);
				GenerateElementIL(g, GetArgument(i), argDeclType, LoadParameterType.Default);
				g.StoreArrayElement(argDeclType.GetRuntimeType());
			}
			g.LoadVariable(array);
			g.LoadInt32(ChildCount);
			IDeclaredType valueType = valueNode.GenerateLoadIL(g, null, null, LoadParameterType.Default, sourceLocation);
			sourceLocation.EnsureNotNull(valueType, StaticSemanticsError.RequireFunctionOrVariable);
			if (letStore)
			{
				argDeclType.GenerateLetCoercionIL(g, valueType, sourceLocation);
			}
			else
			{
				argDeclType.GenerateSetCoercionIL(g, valueType, true, sourceLocation);
			}
			g.StoreArrayElement(argDeclType.GetRuntimeType());
			return array;
		}

		public void InitialiseGenerateCoercedArrayIndexIL(ILGenerator g)
		{
			InitialiseGenerateArgumentIL(g, LoadParameterType.Default);
		}

		/// <summary>
		/// A temporary int array of the indexes.
		/// </summary>
		public ILLocalVariable GenerateCoercedArrayIndexIL(ILGenerator g)
		{
			DeclaredType longType = DeclaredType.GetLongValueType();
			ILLocalVariable indexes = g.CreateTemporaryVariable(typeof(int[]));
			g.NewArray(typeof(int), ChildCount);
			g.StoreVariable(indexes);
			for (int i = 0; i < ChildCount; i++)
			{
				ArgumentNode argument = GetArgument(i);
				argument.Ensure(!argument.IsOmitted() && !argument.HasArgumentName(), StaticSemanticsError.SyntaxError);
				g.LoadVariable(indexes);
				g.LoadInt32(i);
				longType.GenerateLetCoercionIL(g, argument.GenerateLoadIL(g, LoadParameterType.Default), argument);
				g.StoreArrayElement(typeof(int));
			}
			return indexes;
		}

		public void InitialiseGenerateDllArgumentIL(ILGenerator g, ExternalProcedure exProc, CommonNode sourceLocation)
		{
			EntityCollection parameters = ((IProcedure)exProc).GetParameters(sourceLocation);
			StoreArguments(g, parameters, parameters.Count, sourceLocation);
		}

		/// <summary>
		/// One Variant per parameter, a ByRef one referring to the variable passed; byVals gets,
		/// per parameter, whether its argument was written with ByVal.
		/// </summary>
		public ILLocalVariable GenerateDllArgumentIL(ILGenerator g, ExternalProcedure exProc, List<bool> byVals, DeclaredType type, CommonNode sourceLocation)
		{
			EntityCollection parameters = ((IProcedure)exProc).GetParameters(sourceLocation);
			var unMappedArguments = new List<ArgumentNode>();
			var mappedArguments = Bind(parameters, parameters.Count, unMappedArguments, sourceLocation);
			if (parameters.Count == 0)
			{
				return null;
			}
			ILLocalVariable array = GenerateArgumentSkeltonIL(g, type, parameters.Count);
			for (int i = 0; i < parameters.Count; i++)
			{
				Parameter parameter = (Parameter)parameters[i];
				DeclaredType parameterType = (DeclaredType)parameter.GetDeclaredType();
				ArgumentNode argument;
				bool given = mappedArguments.TryGetValue(parameter, out argument);
				byVals.Add(given && argument.IsByVal());
				g.LoadVariable(array);
				g.LoadInt32(i);
				if (given && !parameter.ParameterInfo.IsAny && parameterType.GetTypeCode() == DeclaredTypeCode.String)
				{
					// A String goes as a buffer the procedure may write into, which comes back.
					GenerateElementIL(g, argument, type, GetLoadType(argument, true));
				}
				else if (given && parameterType.GetTypeCode() == DeclaredTypeCode.UDT)
				{
					// A record goes as a Variant holding it, which DllCall lays out as its $External type.
					parameterType.GenerateParameterCoercionIL(g, argument.GenerateLoadIL(g, LoadParameterType.Default), argument);
					g.CallStatic(typeof(Variant).GetMethod("CreateUDT"));
				}
				else if (given && parameter.ParameterInfo.IsAny && GetLoadType(argument, parameter.UsesByRefRuntimeType()) == LoadParameterType.ForByRef)
				{
					// An array element goes As Any as the elements from it to the end, as they lie in memory.
					GenerateElementIL(g, argument, type, LoadParameterType.ForByRef | LoadParameterType.ConvertSubArray);
				}
				else if (given)
				{
					GenerateArgumentValueIL(g, parameter, argument, type, false);
				}
				else
				{
					GenerateMissingArgumentIL(g, parameter, parameterType, sourceLocation);
					type.GenerateParameterCoercionIL(g, parameterType, sourceLocation);
				}
				g.StoreArrayElement(type.GetRuntimeType());
			}
			return array;
		}

		public void DisposeArguments(ILGenerator g)
		{
			for (int i = 0; i < ChildCount; i++)
			{
				GetArgument(i).ClearStoreVariable(g);
			}
		}
	}
}
