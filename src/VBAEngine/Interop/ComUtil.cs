using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using VBAEngine.Interop.DualInterface;
using VBARuntime.Model;
using VBARuntime.Runtime;
using VBARuntime.Util;

namespace VBAEngine.Interop
{
	/// <summary>
	/// The engine's side of objects: late binding (by name, or by DISPID for members bound through
	/// a type library) over VBA class instances and other objects, TypeOf and Is, the registry of
	/// object types, and the COM pieces (IDispatch, ITypeInfo, implemented dual interfaces).
	/// VBA errors: 424 not an object, 91 Nothing, 438 no such member, 450 wrong arguments,
	/// 448 unknown named argument, 449 argument not optional.
	/// Arguments: args are in call order; argNames (may be null) parallel, null or "" for a
	/// positional argument; argIds (Early*) give the parameter position, -3 the assigned value.
	/// Let/Set: the value is the argument with id -3; from the engine (names or ids given) it is the
	/// first one (named ""), from runtime callers (no names) the last one. A ByRef argument is a
	/// Variant aliasing its variable (Variant.ChangeByRefType); callees write through it.
	/// Objects of other libraries are bound by reflection: members by name (case-insensitive), by
	/// [DispId], the default member by [DefaultMember] or DISPID 0; types by [Guid].
	/// </summary>
	public static partial class ComUtil
	{
		private const int DISPID_VALUE = 0, DISPID_NEWENUM = -4, DISPID_PROPERTYPUT = -3;
		private const int VT_BYREF = 0x4000;
		private const string IID_IDispatch = "{00020400-0000-0000-C000-000000000046}";

		// object type IDs: 0 = no type, 1 = any object; then GUID strings and VBA class names
		private static readonly List<string> guidList = new List<string>();
		private static readonly Dictionary<int, string> comObjectNames = new Dictionary<int, string>();
		private static readonly Dictionary<Guid, Type> classCache = new Dictionary<Guid, Type>();
		// members of .NET types by DISPID, found once per type
		private static readonly Dictionary<KeyValuePair<Type, int>, MemberInfo[]> dispIdCache = new Dictionary<KeyValuePair<Type, int>, MemberInfo[]>();
		// members of the interfaces classes implement, by DISPID; names of the implemented interfaces
		private static readonly Dictionary<int, List<SimpleFuncDesc>> interfaceMembers = new Dictionary<int, List<SimpleFuncDesc>>();
		private static readonly List<string> implementsNames = new List<string>();

		#region late and early binding
		public static Variant LateGet(Variant target, VBAObjectManager objectManager, string name, Variant[] args, string[] argNames, bool[] copyBack)
		{
			return Invoke(target, objectManager, name, 0, InvokeKind.PropertyGet, args, argNames, null);
		}

		public static Variant LateLet(Variant target, VBAObjectManager objectManager, string name, Variant[] args, string[] argNames, bool[] copyBack)
		{
			return Invoke(target, objectManager, name, 0, InvokeKind.PropertyLet, args, argNames, null);
		}

		public static Variant LateSet(Variant target, VBAObjectManager objectManager, string name, Variant[] args, string[] argNames, bool[] copyBack)
		{
			return Invoke(target, objectManager, name, 0, InvokeKind.PropertySet, args, argNames, null);
		}

		public static Variant LateCall(Variant target, VBAObjectManager objectManager, string name, Variant[] args, string[] argNames, bool[] copyBack, bool isFunc)
		{
			// F(i) of a function without parameters that returns an array indexes the array
			if (RuntimeUtil.IsDefaultMember(name) && Variant.GetByVal(target).IsArray())
				return RuntimeUtil.LateIndexGet(target, objectManager, args, argNames, false);
			return Invoke(target, objectManager, name, 0, InvokeKind.Function, args, argNames, null);
		}

		public static Variant EarlyGet(Variant target, VBAObjectManager objectManager, int dispId, Variant[] args, int[] argIds, bool[] copyBack)
		{
			return Invoke(target, objectManager, null, dispId, InvokeKind.PropertyGet, args, null, argIds);
		}

		public static Variant EarlyLet(Variant target, VBAObjectManager objectManager, int dispId, Variant[] args, int[] argIds, bool[] copyBack)
		{
			return Invoke(target, objectManager, null, dispId, InvokeKind.PropertyLet, args, null, argIds);
		}

		public static Variant EarlySet(Variant target, VBAObjectManager objectManager, int dispId, Variant[] args, int[] argIds, bool[] copyBack)
		{
			return Invoke(target, objectManager, null, dispId, InvokeKind.PropertySet, args, null, argIds);
		}

		public static Variant EarlyCall(Variant target, VBAObjectManager objectManager, int dispId, Variant[] args, int[] argIds, bool[] copyBack, bool isFunc)
		{
			return Invoke(target, objectManager, null, dispId, InvokeKind.Function, args, null, argIds);
		}

		/// <summary>name == null: the member is the DISPID dispId.</summary>
		private static Variant Invoke(Variant target, VBAObjectManager objectManager, string name, int dispId, InvokeKind kind, Variant[] args, string[] names, int[] ids)
		{
			object o = TargetObject(target);
			args = args ?? new Variant[0];
			Variant value = default(Variant);
			if (kind >= InvokeKind.PropertyLet)
			{
				if (args.Length == 0)
				{
					VBARuntimeException.ThrowException(450);
				}
				// the engine passes the value first (named "" or id -3), runtime callers last and without names
				int i = ids == null ? -1 : Array.IndexOf(ids, DISPID_PROPERTYPUT);
				i = i >= 0 ? i : names != null || ids != null ? 0 : args.Length - 1;
				value = PutValue(kind, args[i]);
				args = Without(args, i);
				names = Without(names, i);
				ids = Without(ids, i);
			}
			var module = o as RuntimeModuleBase;
			if (module != null)
			{
				Variant result;
				if (InvokeModule(module, name, dispId, kind, args, names, ids, value, objectManager, out result))
				{
					return result;
				}
				IVBAComObject baseObject = module.GetBaseComObject();
				o = baseObject == null ? null : baseObject.GetComObject();
				if (o == null)
				{
					VBARuntimeException.ThrowException(438);
				}
			}
			if (IsComObject(o))
			{
				return InvokeCom(o, name ?? "[DISPID=" + dispId + "]", kind, args, names, value);
			}
			return InvokeNet(o, name != null ? FindMembers(o.GetType(), name) : FindMembers(o.GetType(), dispId), kind, args, names, ids, value, objectManager);
		}

		/// <summary>The object of a member access: 424 when there is none, 91 for Nothing.</summary>
		private static object TargetObject(Variant target)
		{
			Variant v = Variant.GetByVal(target);
			if (!v.IsObject())
			{
				VBARuntimeException.ThrowException(424);
			}
			if (v.ObjectValue() == null)
			{
				VBARuntimeException.ThrowException(91);
			}
			return Unwrap(v.ObjectValue());
		}

		/// <summary>The value of a Let (an object gives its default member) or of a Set (an object, else 424).</summary>
		private static Variant PutValue(InvokeKind kind, Variant value)
		{
			return kind == InvokeKind.PropertySet ? Variant.CreateObject(value) : Variant.GetDefaultMemberValue(value);
		}

		internal static object Unwrap(object o)
		{
			var c = o as IVBAComObject;
			return c == null ? o : c.GetComObject();
		}

		private static bool IsComObject(object o)
		{
			return o != null && Marshal.IsComObject(o);
		}

		private static T[] Without<T>(T[] a, int index)
		{
			if (a == null || index >= a.Length)
			{
				return a;
			}
			var list = new List<T>(a);
			list.RemoveAt(index);
			return list.ToArray();
		}

		#region VBA class instances
		/// <summary>
		/// A member of a VBA module instance: a procedure of its method table (Property Get/Let/Set
		/// under get_/let_/set_), a public variable, or by DISPID a procedure implementing an interface
		/// member. A name the class lacks is looked for as "Interface_name" of the interfaces it implements.
		/// </summary>
		private static bool InvokeModule(RuntimeModuleBase m, string name, int dispId, InvokeKind kind, Variant[] args, string[] names, int[] ids, Variant value, VBAObjectManager objectManager, out Variant result)
		{
			result = default(Variant);
			RuntimeProject project = m.GetProject();
			string moduleName = m.GetModuleName();
			// the default member: the procedure with VB_UserMemId = 0 (its Get, Let or Set by kind)
			RuntimeMethodInfo byDefault = project == null || name == null || !RuntimeUtil.IsDefaultMember(name) ? null : project.GetModuleMethod(moduleName, RuntimeUtil.DefaultMemberName);
			name = byDefault == null ? name : byDefault.MethodName;
			if (project == null || (name != null && RuntimeUtil.IsDefaultMember(name)))
			{
				return false;
			}
			if (name == null)
			{
				List<SimpleFuncDesc> members;
				lock (interfaceMembers)
				{
					interfaceMembers.TryGetValue(dispId, out members);
					members = members == null ? new List<SimpleFuncDesc>() : new List<SimpleFuncDesc>(members);
				}
				foreach (SimpleFuncDesc f in members)
				{
					RuntimeMethodInfo method = project.GetModuleMethod(moduleName, f.GetProcedureName(f.InterfaceName));
					if (method != null && KindMatches(f.InvokeKind, kind))
					{
						result = CallModule(m, method, kind, args, names, ids, value, objectManager);
						return true;
					}
				}
				return false;
			}
			var prefixes = new List<string> { "" };
			lock (implementsNames)
			{
				prefixes.AddRange(implementsNames.FindAll(m.IsTypeOf).ConvertAll(n => n.Substring(n.LastIndexOf('.') + 1) + "_"));
			}
			foreach (string prefix in prefixes)
			{
				RuntimeMethodInfo method = FindModuleMethod(project, moduleName, prefix + name, kind);
				if (method != null)
				{
					result = CallModule(m, method, kind, args, names, ids, value, objectManager);
					return true;
				}
				RuntimeMethodInfo getter = kind >= InvokeKind.PropertyLet ? FindModuleMethod(project, moduleName, prefix + name, InvokeKind.PropertyGet) : null;
				bool indexed = getter != null && getter.Method.GetParameters().Length == 1;
				if (getter != null && (args.Length > 0 || !indexed))
				{
					// no Let/Set: the assignment goes to the getter's value, at the arguments when it takes none
					// (obj.Items(1) = x), else to its default member (obj.Item(1) = x)
					Variant got = CallModule(m, getter, InvokeKind.PropertyGet, indexed ? new Variant[0] : args, names, ids, value, objectManager);
					StoreIndexed(got, kind, value, indexed ? args : new Variant[0], indexed ? names : null, objectManager);
					result = value;
					return true;
				}
			}
			FieldInfo field = m.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (field == null || field.Name.StartsWith("VB$", StringComparison.Ordinal))
			{
				return false;
			}
			result = AccessField(m, field, kind, args, names, value, objectManager);
			return true;
		}

		private static bool KindMatches(FuncInvokeKind f, InvokeKind kind)
		{
			return kind <= InvokeKind.PropertyGet ? f <= FuncInvokeKind.PropertyGet : (int)f == (int)kind;
		}

		private static RuntimeMethodInfo FindModuleMethod(RuntimeProject project, string moduleName, string name, InvokeKind kind)
		{
			if (kind >= InvokeKind.PropertyLet)
			{
				return project.GetModuleMethod(moduleName, RuntimeModuleBase.GetPropertyLetterSetterName(name, kind == InvokeKind.PropertyLet));
			}
			return project.GetModuleMethod(moduleName, RuntimeModuleBase.GetPropertyGetterName(name)) ?? project.GetModuleMethod(moduleName, name);
		}

		/// <summary>
		/// Calls a compiled procedure (argument 0 is the instance; a Property Let/Set gets value
		/// last). Arguments take the parameter's declared type; a ByRef parameter gets an alias of
		/// the argument (through a converted copy written back when the types differ). A Function's
		/// result is handed to objectManager, which lets go of its reference when the caller ends.
		/// </summary>
		internal static Variant CallModule(RuntimeModuleBase m, RuntimeMethodInfo method, InvokeKind kind, Variant[] args, string[] names, int[] ids, Variant value, VBAObjectManager objectManager)
		{
			MethodInfo mi = method.Method;
			ParameterInfo[] ps = mi.GetParameters();
			bool put = kind >= InvokeKind.PropertyLet;
			int end = put ? ps.Length - 1 : ps.Length;
			if (!put && end == 1 && args.Length > 0 && mi.ReturnType != typeof(void))
			{
				// arguments for a procedure without parameters index its result
				return RuntimeUtil.LateIndexGet(CallModule(m, method, kind, new Variant[0], null, null, value, objectManager), objectManager, args, names, false);
			}
			RuntimeParameter last = method.GetRuntimeParameter(end - 1);
			bool paramArray = end > 1 && last != null && last.IsParamArray;
			int[] slots = new int[ps.Length];
			var rest = new List<Variant>();
			int error = BindArguments(ps, 1, end, args, names, ids, paramArray, slots, rest);
			if (error != 0)
			{
				VBARuntimeException.ThrowException(error);
			}
			object[] callArgs = new object[ps.Length];
			callArgs[0] = m;
			var copyBacks = new List<KeyValuePair<Variant, Variant>>();
			for (int p = 1; p < end; p++)
			{
				RuntimeParameter rp = method.GetRuntimeParameter(p);
				if (paramArray && p == end - 1)
				{
					callArgs[p] = Variant.CreateArray(VariantArray.FromList(rest.ToArray(), VariantTypeCode.Variant, rp.ParamArrayUnderOptionBase ? 1 : 0));
				}
				else
				{
					callArgs[p] = slots[p] < 0 ? OmittedArgument(rp, ps[p].ParameterType) : ToParameter(args[slots[p]], ps[p].ParameterType, rp, copyBacks);
				}
			}
			if (put)
			{
				callArgs[end] = ToParameter(value, ps[end].ParameterType, method.GetRuntimeParameter(end), null);
			}
			object ret = CallMethod(mi, null, callArgs);
			foreach (var back in copyBacks)
			{
				back.Key.SetValue(Variant.GetByVal(back.Value));
			}
			if (put)
			{
				return value;
			}
			Variant result = FromClr(ret, mi.ReturnType);
			if (objectManager != null && (ret is Variant || mi.ReturnType == typeof(object)))
			{
				VBAObjectManager.AddProcedureReturn(result, objectManager);
			}
			return result;
		}

		private static object ToParameter(Variant arg, Type type, RuntimeParameter rp, List<KeyValuePair<Variant, Variant>> copyBacks)
		{
			if (type != typeof(Variant))
			{
				return ToClr(arg, type);
			}
			VariantTypeCode code = rp == null ? VariantTypeCode.Variant : rp.VariantType;
			bool any = code == VariantTypeCode.Variant;
			if (rp == null || rp.Mechanism != RuntimeParameter.MechanismType.ByRef)
			{
				return any ? Variant.CloneVariant(arg) : Variant.Convert(Variant.CloneVariant(arg), code);
			}
			if (arg.IsByRef() && (any || arg.GetTypeCode() == code))
			{
				return arg;
			}
			Variant cell = any ? Variant.GetByVal(arg) : Variant.Convert(arg, code);
			Variant alias = Variant.ChangeByRefType(ref cell);
			if (arg.IsByRef() && copyBacks != null)
			{
				copyBacks.Add(new KeyValuePair<Variant, Variant>(arg, alias));
			}
			return alias;
		}

		/// <summary>An Optional parameter left out: its default, Missing for a Variant, else the type's initial value.</summary>
		internal static object OmittedArgument(RuntimeParameter rp, Type type)
		{
			if (rp != null && !rp.IsOptional)
			{
				VBARuntimeException.ThrowException(449);
			}
			VariantTypeCode code = rp == null ? VariantTypeCode.Variant : rp.VariantType;
			Variant v;
			if (rp != null && rp.DefaultValue != null)
			{
				v = Variant.Convert(Variant.FromObject(rp.DefaultValue), code);
			}
			else if (code == VariantTypeCode.Variant)
			{
				v = Variant.CreateMissing();
			}
			else
			{
				v = code == VariantTypeCode.Object ? Variant.CreateObject((object)null) : Variant.Convert(Variant.CreateEmpty(), code);
			}
			return type == typeof(Variant) ? v : ToClr(v, type);
		}

		/// <summary>A public variable of a class: read, assigned, or indexed (an array or object it holds).</summary>
		private static Variant AccessField(RuntimeModuleBase m, FieldInfo field, InvokeKind kind, Variant[] args, string[] names, Variant value, VBAObjectManager objectManager)
		{
			Variant current = FromClr(field.GetValue(m), field.FieldType);
			if (kind <= InvokeKind.PropertyGet)
			{
				return args.Length == 0 ? current : RuntimeUtil.LateIndexGet(current, objectManager, args, names, false);
			}
			if (args.Length > 0)
			{
				StoreIndexed(current, kind, value, args, names, objectManager);
			}
			else if (field.FieldType == typeof(Variant))
			{
				// the value takes the variable's declared type, which its initial value (in a new instance) has
				value = Variant.Convert(Variant.CloneVariant(value), ((Variant)field.GetValue(Activator.CreateInstance(m.GetType()))).GetTypeCode());
				VBAObjectManager.AddRef(value);
				VBAObjectManager.ReleaseRef(current);
				field.SetValue(m, value);
				if (kind == InvokeKind.PropertySet)
				{
					// a WithEvents variable hooks its new object (a handler "field_event" decides)
					m.AdviseEvent(field.Name);
				}
			}
			else
			{
				field.SetValue(m, ToClr(value, field.FieldType));
			}
			return value;
		}
		#endregion

		#region arguments
		/// <summary>x.Member(indexes) = value where Member gave target: the store goes to target's element or default member.</summary>
		private static void StoreIndexed(Variant target, InvokeKind kind, Variant value, Variant[] indexes, string[] names, VBAObjectManager objectManager)
		{
			var args = new List<Variant>(indexes);
			if (Variant.GetByVal(target).IsObject())
			{
				var allNames = new List<string>(names ?? new string[indexes.Length]);
				args.Insert(0, value);
				allNames.Insert(0, "");
				Invoke(target, objectManager, RuntimeUtil.DefaultMemberName, 0, kind, args.ToArray(), allNames.ToArray(), null);
				return;
			}
			args.Add(value);
			if (kind == InvokeKind.PropertySet)
			{
				RuntimeUtil.LateIndexSet(target, objectManager, args.ToArray(), null, true);
			}
			else
			{
				RuntimeUtil.LateIndexLet(target, objectManager, args.ToArray(), null);
			}
		}

		/// <summary>
		/// Maps the arguments onto the parameters first..end-1: slots[p] is the argument of parameter
		/// p (-1 when left out); the positional arguments beyond a ParamArray go to rest. Returns 0 or the VBA error.
		/// </summary>
		private static int BindArguments(ParameterInfo[] ps, int first, int end, Variant[] args, string[] names, int[] ids, bool paramArray, int[] slots, List<Variant> rest)
		{
			for (int p = 0; p < slots.Length; p++)
			{
				slots[p] = -1;
			}
			int position = first;
			for (int i = 0; i < args.Length; i++)
			{
				string name = names != null && i < names.Length ? names[i] : null;
				int p;
				if (!string.IsNullOrEmpty(name))
				{
					p = Array.FindIndex(ps, first, Math.Max(end - first, 0), q => string.Equals(q.Name, name, StringComparison.OrdinalIgnoreCase));
					if (p < 0)
					{
						return 448;
					}
				}
				else
				{
					p = ids != null && i < ids.Length && ids[i] >= 0 ? first + ids[i] : position++;
					if (paramArray && p >= end - 1)
					{
						rest.Add(args[i]);
						continue;
					}
				}
				if (p >= end || slots[p] >= 0)
				{
					return 450;
				}
				slots[p] = i;
			}
			return 0;
		}

		/// <summary>A Variant as a value of a .NET type (Let coercion; 13 when it has no such form).</summary>
		internal static object ToClr(Variant v, Type type)
		{
			if (type.IsByRef)
			{
				type = type.GetElementType();
			}
			if (type == typeof(Variant))
			{
				return v;
			}
			if (type.IsEnum)
			{
				return Enum.ToObject(type, v.ToLongLong());
			}
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: return v.ToBoolean();
				case TypeCode.Byte: return v.ToByte();
				case TypeCode.Int16: return v.ToInteger();
				case TypeCode.Int32: return v.ToLong();
				case TypeCode.Int64: return v.ToLongLong();
				case TypeCode.Single: return v.ToSingle();
				case TypeCode.Double: return v.ToDouble();
				case TypeCode.Decimal: return v.ToDecimal();
				case TypeCode.DateTime: return v.ToDate();
				case TypeCode.String: return v.ToString();
				case TypeCode.Char:
					string s = v.ToString();
					return s.Length > 0 ? s[0] : '\0';
				case TypeCode.SByte:
				case TypeCode.UInt16:
				case TypeCode.UInt32:
				case TypeCode.UInt64:
					return Convert.ChangeType(v.ToDecimal(), type);
			}
			var array = v.ObjectValue() as VariantArray;
			if (type.IsArray && v.IsArray() && array != null)
			{
				Variant[] items = array.GetItems();
				Array a = Array.CreateInstance(type.GetElementType(), items.Length);
				for (int i = 0; i < items.Length; i++)
				{
					a.SetValue(ToClr(items[i], type.GetElementType()), i);
				}
				return a;
			}
			object o = Unwrap(v.ToObject(true));
			if (o == null ? !type.IsValueType : type.IsInstanceOfType(o))
			{
				return o;
			}
			VBARuntimeException.ThrowException(13);
			return null;
		}

		/// <summary>A .NET value as a Variant: null of an object type is Nothing, a COM object gets a wrapper.</summary>
		internal static Variant FromClr(object value, Type type)
		{
			if (type != null && type.IsByRef)
			{
				type = type.GetElementType();
			}
			if (value is Variant)
			{
				return Variant.GetByVal((Variant)value);
			}
			if (value == null)
			{
				if (type == typeof(string))
				{
					return Variant.CreateString(null);
				}
				return type == null || type == typeof(object) || type == typeof(void) || type.IsValueType ? Variant.CreateEmpty() : Variant.CreateObject((object)null);
			}
			if (IsComObject(value))
			{
				return Variant.CreateObject(new VBAComObject(value));
			}
			if (type != null && type.Assembly.IsDynamic && !type.IsValueType && !(value is RuntimeModuleBase) && !(value is VBAArray))
			{
				return Variant.CreateUDT(value);
			}
			return Variant.FromObject(value);
		}

		internal static object CallMethod(MethodBase method, object target, object[] args)
		{
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
		#endregion

		#region .NET objects
		/// <summary>Members of t by name; the default member by [DefaultMember] or DISPID 0.</summary>
		private static MemberInfo[] FindMembers(Type t, string name)
		{
			if (RuntimeUtil.IsDefaultMember(name))
			{
				return FindMembers(t, DISPID_VALUE);
			}
			MemberInfo[] members = t.GetMember(name, MemberTypes.Field | MemberTypes.Method | MemberTypes.Property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (members.Length == 0 && name.Equals("_NewEnum", StringComparison.OrdinalIgnoreCase))
			{
				return FindMembers(t, DISPID_NEWENUM);
			}
			return members;
		}

		/// <summary>Members of t or its interfaces carrying [DispId(dispId)].</summary>
		private static MemberInfo[] FindMembers(Type t, int dispId)
		{
			MemberInfo[] cached;
			var cacheKey = new KeyValuePair<Type, int>(t, dispId);
			lock (dispIdCache)
			{
				if (!dispIdCache.TryGetValue(cacheKey, out cached))
				{
					dispIdCache[cacheKey] = cached = FindMembersUncached(t, dispId);
				}
			}
			return cached;
		}

		private static MemberInfo[] FindMembersUncached(Type t, int dispId)
		{
			var found = new List<MemberInfo>();
			var types = new List<Type>(t.GetInterfaces());
			types.Insert(0, t);
			foreach (Type x in types)
			{
				foreach (MemberInfo mi in x.GetMembers(BindingFlags.Public | BindingFlags.Instance))
				{
					var id = (DispIdAttribute)Attribute.GetCustomAttribute(mi, typeof(DispIdAttribute));
					if (id != null && id.Value == dispId)
					{
						found.Add(mi);
					}
				}
			}
			if (found.Count == 0 && dispId == DISPID_VALUE)
			{
				return t.GetDefaultMembers();
			}
			if (found.Count == 0 && dispId == DISPID_NEWENUM && typeof(IEnumerable).IsAssignableFrom(t))
			{
				found.Add(typeof(IEnumerable).GetMethod("GetEnumerator"));
			}
			return found.ToArray();
		}

		/// <summary>
		/// Calls the best fitting of the members (methods, property accessors, fields). A member
		/// without parameters given arguments is indexed (its value's element or default member);
		/// an assignment to a member without a setter goes to the default member of its value
		/// (Range("A1") = 1).
		/// </summary>
		private static Variant InvokeNet(object o, MemberInfo[] members, InvokeKind kind, Variant[] args, string[] names, int[] ids, Variant value, VBAObjectManager objectManager)
		{
			bool put = kind >= InvokeKind.PropertyLet;
			int error = members.Length == 0 ? 438 : 450;
			int[] slots;
			List<Variant> rest;
			MethodInfo best = SelectMethod(members, put, args, names, ids, out slots, out rest, ref error);
			if (best != null)
			{
				return CallNet(o, best, slots, rest, args, put, value);
			}
			if (put && (best = SelectMethod(members, false, args, names, ids, out slots, out rest, ref error)) != null && best.GetParameters().Length > 0)
			{
				StoreIndexed(CallNet(o, best, slots, rest, args, false, value), kind, value, new Variant[0], null, objectManager);
				return value;
			}
			var field = (FieldInfo)Array.Find(members, m => m is FieldInfo);
			MethodInfo noArgs = Getter(Array.Find(members, m => Getter(m) != null && Getter(m).GetParameters().Length == 0 && Getter(m).ReturnType != typeof(void)));
			if (field == null && (noArgs == null || args.Length == 0))
			{
				VBARuntimeException.ThrowException(error);
			}
			if (field != null && args.Length == 0)
			{
				if (!put)
				{
					return FromClr(field.GetValue(o), field.FieldType);
				}
				field.SetValue(o, ToClr(value, field.FieldType));
				return value;
			}
			Variant inner = field != null ? FromClr(field.GetValue(o), field.FieldType) : FromClr(CallMethod(noArgs, o, new object[0]), noArgs.ReturnType);
			if (!put)
			{
				return RuntimeUtil.LateIndexGet(inner, objectManager, args, names, false);
			}
			StoreIndexed(inner, kind, value, args, names, objectManager);
			return value;
		}

		private static MethodInfo Getter(MemberInfo member)
		{
			var property = member as PropertyInfo;
			return property != null ? property.GetGetMethod() : member as MethodInfo;
		}

		/// <summary>The method or accessor the arguments bind to, most of them of the parameter's own type.</summary>
		private static MethodInfo SelectMethod(MemberInfo[] members, bool put, Variant[] args, string[] names, int[] ids, out int[] bestSlots, out List<Variant> bestRest, ref int error)
		{
			MethodInfo best = null;
			bestSlots = null;
			bestRest = null;
			int bestScore = -1;
			foreach (MemberInfo member in members)
			{
				var property = member as PropertyInfo;
				MethodInfo candidate = put ? (property == null ? null : property.GetSetMethod()) : Getter(member);
				if (candidate == null)
				{
					continue;
				}
				ParameterInfo[] ps = candidate.GetParameters();
				int end = put ? ps.Length - 1 : ps.Length;
				int[] slots = new int[ps.Length];
				var rest = new List<Variant>();
				int e = BindArguments(ps, 0, end, args, names, ids, end > 0 && ps[end - 1].IsDefined(typeof(ParamArrayAttribute), false), slots, rest);
				if (e != 0)
				{
					error = e == 448 ? e : error;
					continue;
				}
				int score = end == args.Length ? 1 : 0;
				for (int p = 0; p < end; p++)
				{
					score += slots[p] < 0 ? 0 : Fits(args[slots[p]], ps[p].ParameterType);
				}
				if (score > bestScore)
				{
					best = candidate;
					bestSlots = slots;
					bestRest = rest;
					bestScore = score;
				}
			}
			return best;
		}

		private static Variant CallNet(object o, MethodInfo method, int[] slots, List<Variant> rest, Variant[] args, bool put, Variant value)
		{
			ParameterInfo[] ps = method.GetParameters();
			int end = put ? ps.Length - 1 : ps.Length;
			object[] callArgs = new object[ps.Length];
			for (int p = 0; p < end; p++)
			{
				if (slots[p] < 0 && p == end - 1 && ps[p].IsDefined(typeof(ParamArrayAttribute), false))
				{
					Type element = ps[p].ParameterType.GetElementType();
					Array a = Array.CreateInstance(element, rest.Count);
					for (int i = 0; i < rest.Count; i++)
					{
						a.SetValue(ToClr(rest[i], element), i);
					}
					callArgs[p] = a;
				}
				else if (slots[p] < 0 || (args[slots[p]].IsMissing() && ps[p].IsOptional))
				{
					if (!ps[p].IsOptional)
					{
						VBARuntimeException.ThrowException(449);
					}
					callArgs[p] = Type.Missing;
				}
				else
				{
					callArgs[p] = ToClr(args[slots[p]], ps[p].ParameterType);
				}
			}
			if (put)
			{
				callArgs[end] = ToClr(value, ps[end].ParameterType);
			}
			object ret = CallMethod(method, o, callArgs);
			for (int p = 0; p < end; p++)
			{
				if (ps[p].ParameterType.IsByRef && slots[p] >= 0 && args[slots[p]].IsByRef())
				{
					args[slots[p]].SetValue(FromClr(callArgs[p], ps[p].ParameterType));
				}
			}
			return put ? value : FromClr(ret, method.ReturnType);
		}

		/// <summary>2: the argument is of the parameter's type; 1: it converts to it; 0: it may not.</summary>
		private static int Fits(Variant arg, Type type)
		{
			if (type.IsByRef)
			{
				type = type.GetElementType();
			}
			if (type == typeof(Variant) || type == typeof(object))
			{
				return 1;
			}
			object o = Unwrap(arg.ToObject());
			if (o == null)
			{
				return type.IsValueType ? 0 : 1;
			}
			return type.IsInstanceOfType(o) ? 2 : type.IsPrimitive && o is IConvertible && !(o is string) ? 1 : 0;
		}

		/// <summary>IDispatch of a COM object, through the reflection of its wrapper.</summary>
		private static Variant InvokeCom(object o, string name, InvokeKind kind, Variant[] args, string[] names, Variant value)
		{
			bool put = kind >= InvokeKind.PropertyLet;
			BindingFlags flags = kind == InvokeKind.PropertyLet ? BindingFlags.SetProperty
				: kind == InvokeKind.PropertySet ? BindingFlags.PutRefDispProperty : BindingFlags.InvokeMethod | BindingFlags.GetProperty;
			// InvokeMember pairs namedParameters[i] with args[i], so named arguments go first; a put value last
			var order = new List<int>();
			var named = new List<string>();
			for (int i = 0; i < args.Length; i++)
			{
				if (names != null && i < names.Length && !string.IsNullOrEmpty(names[i]))
				{
					order.Insert(named.Count, i);
					named.Add(names[i]);
				}
				else
				{
					order.Add(i);
				}
			}
			object[] values = new object[args.Length + (put ? 1 : 0)];
			var modifier = new ParameterModifier(Math.Max(values.Length, 1));
			for (int k = 0; k < order.Count; k++)
			{
				values[k] = ToClr(args[order[k]], typeof(object));
				modifier[k] = args[order[k]].IsByRef();
			}
			if (put)
			{
				values[args.Length] = ToClr(value, typeof(object));
			}
			object ret = o.GetType().InvokeMember(name, flags, null, o, values, new ParameterModifier[] { modifier }, null, named.Count == 0 ? null : named.ToArray());
			for (int k = 0; k < order.Count; k++)
			{
				if (modifier[k])
				{
					args[order[k]].SetValue(FromClr(values[k], typeof(object)));
				}
			}
			return put ? value : FromClr(ret, typeof(object));
		}
		#endregion
		#endregion


		#region object values
		/// <summary>A Variant before it is used as a value: a COM object gets its wrapper.</summary>
		public static Variant CreateVBAComObject(Variant value)
		{
			Variant v = Variant.GetByVal(value);
			return v.IsObject() && IsComObject(v.ObjectValue()) ? Variant.CreateObject(new VBAComObject(v.ObjectValue())) : value;
		}

		/// <summary>An Object before it is used as a value: a COM object gets its wrapper.</summary>
		public static object CreateVBAComObjectFromObject(object value)
		{
			return IsComObject(value) ? new VBAComObject(value) : value;
		}

		public static IVBAComObject CreateIVBAComObject(object comObject)
		{
			return comObject == null ? null : comObject as IVBAComObject ?? new VBAComObject(comObject);
		}

		/// <summary>a Is b: both must be objects; wrappers of one COM object are the same object.</summary>
		public static bool IsOperator(Variant left, Variant right)
		{
			return ReferenceEquals(TypeOfObject(left), TypeOfObject(right));
		}

		/// <summary>The object TypeOf tests: that of a Variant (424 for a value), null for Nothing.</summary>
		private static object TypeOfObject(object value)
		{
			if (value is Variant)
			{
				Variant v = Variant.GetByVal((Variant)value);
				if (!v.IsObject() && v.GetTypeCode() != VariantTypeCode.UserDefinedType)
				{
					VBARuntimeException.ThrowException(424);
				}
				value = v.ObjectValue();
			}
			return Unwrap(value);
		}

		/// <summary>TypeOf x Is UDT.</summary>
		public static bool IsTypeOf(object value, RuntimeTypeHandle type)
		{
			return Type.GetTypeFromHandle(type).IsInstanceOfType(TypeOfObject(value));
		}

		/// <summary>TypeOf x Is Object.</summary>
		public static bool IsObjectTypeOf(object value)
		{
			return TypeOfObject(value) != null;
		}

		/// <summary>TypeOf x Is C, C a class of the project: x's class or one it Implements.</summary>
		public static bool IsTypeOfRuntimeModuleBase(object value, string className)
		{
			var m = TypeOfObject(value) as RuntimeModuleBase;
			return m != null && m.IsTypeOf(className);
		}

		/// <summary>TypeOf x Is T for the registered object type T: a class name, or an interface or class GUID.</summary>
		public static bool IsTypeOfIUnknown(object value, int objectTypeId)
		{
			object o = TypeOfObject(value);
			string typeString = GetGUIDString(objectTypeId);
			if (o == null || typeString == null || objectTypeId == 1)
			{
				return o != null && objectTypeId == 1;
			}
			var m = o as RuntimeModuleBase;
			string name;
			lock (guidList)
			{
				comObjectNames.TryGetValue(objectTypeId, out name);
			}
			if (m != null && (m.IsTypeOf(typeString) || (name != null && m.IsTypeOf(name))))
			{
				return true;
			}
			if (m != null)
			{
				o = m.GetBaseComObject() == null ? null : m.GetBaseComObject().GetComObject();
			}
			Guid guid;
			return o != null && Guid.TryParse(typeString, out guid) && HasGuid(o, guid);
		}

		/// <summary>Whether o's class or an interface it has is the type guid.</summary>
		private static bool HasGuid(object o, Guid guid)
		{
			if (IsComObject(o))
			{
				IntPtr unknown = Marshal.GetIUnknownForObject(o), p;
				try
				{
					if (Marshal.QueryInterface(unknown, ref guid, out p) != 0)
					{
						return false;
					}
					Marshal.Release(p);
					return true;
				}
				finally
				{
					Marshal.Release(unknown);
				}
			}
			Type t = o.GetType();
			return HasGuidAttribute(t, guid) || Array.Exists(t.GetInterfaces(), i => HasGuidAttribute(i, guid));
		}

		private static bool HasGuidAttribute(Type t, Guid guid)
		{
			for (; t != null; t = t.BaseType)
			{
				if (t.IsDefined(typeof(GuidAttribute), false) && t.GUID == guid)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The type name of an object (TypeName): its class, its registered or type library name.</summary>
		public static string GetComObjectName(object obj)
		{
			object o = Unwrap(obj);
			if (o == null)
			{
				return null;
			}
			if (o is RuntimeModuleBase)
			{
				return ((RuntimeModuleBase)o).GetModuleName();
			}
			ITypeInfo typeInfo = IsComObject(o) ? VBAInteropUtil.GetComTypeInfo(o) : null;
			if (typeInfo != null)
			{
				string name, doc, helpFile;
				int context;
				typeInfo.GetDocumentation(-1, out name, out doc, out context, out helpFile);
				return name;
			}
			lock (guidList)
			{
				foreach (var entry in comObjectNames)
				{
					Guid guid;
					if (Guid.TryParse(guidList[entry.Key], out guid) && HasGuid(o, guid))
					{
						return entry.Value;
					}
				}
			}
			return o.GetType().Name;
		}

		/// <summary>Whether the object has the member name (a VBA instance, its document's object, a .NET or COM object).</summary>
		public static bool HasMember(object obj, string name)
		{
			object o = Unwrap(obj is Variant ? Variant.GetByVal((Variant)obj).ObjectValue() : obj);
			var m = o as RuntimeModuleBase;
			if (m != null)
			{
				RuntimeProject project = m.GetProject();
				string moduleName = m.GetModuleName();
				if (project != null && (FindModuleMethod(project, moduleName, name, InvokeKind.PropertyGet) != null
					|| FindModuleMethod(project, moduleName, name, InvokeKind.PropertyLet) != null
					|| FindModuleMethod(project, moduleName, name, InvokeKind.PropertySet) != null
					|| m.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null))
				{
					return true;
				}
				o = m.GetBaseComObject() == null ? null : m.GetBaseComObject().GetComObject();
			}
			if (o == null)
			{
				return false;
			}
			if (IsComObject(o))
			{
				ITypeInfo typeInfo = VBAInteropUtil.GetComTypeInfo(o);
				int[] ids = new int[1];
				try
				{
					typeInfo.GetIDsOfNames(new string[] { name }, 1, ids);
					return true;
				}
				catch (Exception e) when (e is COMException || e is NullReferenceException)
				{
					return false;
				}
			}
			return FindMembers(o.GetType(), name).Length > 0;
		}

		/// <summary>Whether the object has a member of DISPID dispId.</summary>
		public static bool HasMemberId(object obj, int dispId)
		{
			object o = Unwrap(obj is Variant ? Variant.GetByVal((Variant)obj).ObjectValue() : obj);
			if (o == null)
			{
				return false;
			}
			if (IsComObject(o))
			{
				ITypeInfo typeInfo = VBAInteropUtil.GetComTypeInfo(o);
				try
				{
					string name, doc, helpFile;
					int context;
					typeInfo.GetDocumentation(dispId, out name, out doc, out context, out helpFile);
					return true;
				}
				catch (Exception e) when (e is COMException || e is NullReferenceException)
				{
					return false;
				}
			}
			if (o is RuntimeModuleBase)
			{
				lock (interfaceMembers)
				{
					return interfaceMembers.ContainsKey(dispId);
				}
			}
			return FindMembers(o.GetType(), dispId).Length > 0;
		}

		/// <summary>Whether the object can be called late (through IDispatch on Windows).</summary>
		public static bool IsIDispatch(object obj)
		{
			object o = Unwrap(obj);
			if (!IsComObject(o))
			{
				return o != null;
			}
			Guid iid = new Guid(IID_IDispatch);
			return HasGuid(o, iid);
		}

		/// <summary>For Each over an object that is not a collection of .NET: its _NewEnum (DISPID -4); null when it has none.</summary>
		public static IEnumerator CreateIEnumVARIANTEnumerator(object comObject)
		{
			object o = Unwrap(comObject);
			object e;
			if (IsComObject(o))
			{
				e = o.GetType().InvokeMember("[DISPID=" + DISPID_NEWENUM + "]", BindingFlags.InvokeMethod | BindingFlags.GetProperty, null, o, null);
			}
			else
			{
				MemberInfo[] members = FindMembers(o.GetType(), DISPID_NEWENUM);
				if (members.Length == 0)
				{
					members = FindMembers(o.GetType(), "_NewEnum");
				}
				if (members.Length == 0)
				{
					return null;
				}
				e = Unwrap(InvokeNet(o, members, InvokeKind.PropertyGet, new Variant[0], null, null, default(Variant), null).ObjectValue());
			}
			return e is IEnumerable ? ((IEnumerable)e).GetEnumerator() : e as IEnumerator;
		}

		/// <summary>New of a library class: the .NET class of that GUID (or whose interface it is), else the registered COM class.</summary>
		public static object CoCreateInstance(string typeLibKey, string clsid)
		{
			Guid guid;
			if (!Guid.TryParse(clsid, out guid))
			{
				return null;
			}
			Type t = FindClass(guid);
			if (t == null && Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				t = Type.GetTypeFromCLSID(guid, false);
			}
			try
			{
				return t == null ? null : Activator.CreateInstance(t);
			}
			catch (COMException)
			{
				return null;
			}
		}

		private static Type FindClass(Guid guid)
		{
			lock (classCache)
			{
				Type found;
				if (classCache.TryGetValue(guid, out found))
				{
					return found;
				}
				Type byInterface = null;
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly.IsDynamic)
					{
						continue;
					}
					Type[] types;
					try
					{
						types = assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException e)
					{
						types = e.Types;
					}
					foreach (Type t in types)
					{
						if (t == null || !t.IsDefined(typeof(GuidAttribute), false) || t.GUID != guid)
						{
							continue;
						}
						var coClass = (CoClassAttribute)Attribute.GetCustomAttribute(t, typeof(CoClassAttribute));
						found = t.IsClass && !t.IsAbstract ? t : coClass != null ? coClass.CoClass : null;
						if (found == null && t.IsInterface)
						{
							byInterface = byInterface ?? Array.Find(types, c => c != null && c.IsClass && !c.IsAbstract && t.IsAssignableFrom(c) && c.GetConstructor(Type.EmptyTypes) != null);
						}
						if (found != null)
						{
							break;
						}
					}
					if (found != null)
					{
						break;
					}
				}
				found = found ?? byInterface;
				classCache[guid] = found;
				return found;
			}
		}

		public static void ClearComCache()
		{
			lock (classCache)
			{
				classCache.Clear();
			}
		}
		#endregion

		#region object type registry
		/// <summary>The ID of an object type (GUID string or class name); RegistGUID(null) sets the list up and gives 0.</summary>
		public static int RegistGUID(string guid)
		{
			lock (guidList)
			{
				if (guidList.Count == 0)
				{
					guidList.Add(null);
					guidList.Add(IID_IDispatch);
				}
				if (guid == null)
				{
					return 0;
				}
				int id = guidList.FindIndex(1, g => string.Equals(g, guid, StringComparison.OrdinalIgnoreCase));
				if (id < 0)
				{
					guidList.Add(guid);
					id = guidList.Count - 1;
				}
				return id;
			}
		}

		public static string GetGUIDString(int objectTypeId)
		{
			lock (guidList)
			{
				return objectTypeId > 0 && objectTypeId < guidList.Count ? guidList[objectTypeId] : null;
			}
		}

		public static bool HasGUID(string guid)
		{
			lock (guidList)
			{
				return guidList.Exists(g => string.Equals(g, guid, StringComparison.OrdinalIgnoreCase));
			}
		}

		/// <summary>The type name (e.g. "Worksheet") of a registered type string.</summary>
		public static void RegistComObjectName(int objectTypeId, string name, string typeString)
		{
			lock (guidList)
			{
				comObjectNames[objectTypeId] = name;
			}
		}

		public static void ClearGUIDList()
		{
			lock (guidList)
			{
				guidList.Clear();
				comObjectNames.Clear();
			}
		}

		internal static void RegistImplements(string name)
		{
			lock (implementsNames)
			{
				if (!string.IsNullOrEmpty(name) && !implementsNames.Exists(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)))
				{
					implementsNames.Add(name);
				}
			}
		}

		internal static void RegistInterfaceMember(SimpleFuncDesc funcDesc)
		{
			lock (interfaceMembers)
			{
				List<SimpleFuncDesc> list;
				if (!interfaceMembers.TryGetValue(funcDesc.MemberId, out list))
				{
					interfaceMembers[funcDesc.MemberId] = list = new List<SimpleFuncDesc>();
				}
				if (!list.Exists(f => f.InvokeKind == funcDesc.InvokeKind && f.Name == funcDesc.Name && f.InterfaceName == funcDesc.InterfaceName))
				{
					list.Add(funcDesc);
				}
			}
		}
		#endregion
	}
}
