/*
 * Answers name queries against COM type information for the compiler. Each bound member becomes a
 * child TypeCompResolver that knows the member's id, whether it is a type, function, constant or
 * global object, and the type it returns. A root instance wraps a type library. Bind checks a
 * per-instance cache keyed by name and binding context, then calls BindInner2, which asks
 * ITypeComp::Bind or BindType and dispatches on the returned DESCKIND to BindByVARDESC,
 * BindByELEMDESC or a fixed declared type. Children keep the declaring type's ITypeInfo so
 * BindParameters can map named arguments, and they expose their result through
 * CreateReturnDeclaredType or a constant value. Clear walks the child caches recursively and
 * releases cached COM type infos; the finalizer also calls it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TYPEKIND = System.Runtime.InteropServices.ComTypes.TYPEKIND;
using FUNCDESC = System.Runtime.InteropServices.ComTypes.FUNCDESC;
using INVOKEKIND = System.Runtime.InteropServices.ComTypes.INVOKEKIND;
using ELEMDESC = System.Runtime.InteropServices.ComTypes.ELEMDESC;
using VARDESC = System.Runtime.InteropServices.ComTypes.VARDESC;
using DESCKIND = System.Runtime.InteropServices.ComTypes.DESCKIND;
using BINDPTR = System.Runtime.InteropServices.ComTypes.BINDPTR;
using VARKIND = System.Runtime.InteropServices.ComTypes.VARKIND;
using TYPEDESC = System.Runtime.InteropServices.ComTypes.TYPEDESC;
using VBAEngine.Compiler.TypeLib;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// ITypeComp経由で型情報を解決する機能
    /// </summary>
    internal class TypeCompResolver : ITypeCompResolver
    {
        /// <summary>
        /// Set only on children created by the Type-context branch of BindInner2 through
        /// ITypeComp::BindType.
        /// </summary>
        public bool IsType { get; private set; }

        private TypeInfoParser returnTypeInfoParser; // 子コンポーネントで共有
        private DeclaredType returnFixedDeclaredType; // 子コンポーネントで共有

        /// <summary>
        /// Set only by the type-library constructor, so it marks the root instance. The
        /// Type-context branch, BindGuid and the global flag for static variables all need it.
        /// </summary>
        private ITypeLib typeLib;
        private string typeLibKey;
        private string typeLibReferenceName;
        /// <summary>
        /// For child resolvers, this is the ITypeInfo of the type that declares the member, which
        /// is the parent's return type. BindParameters uses it to look up argument names. The
        /// type-library instance leaves it null.
        /// </summary>
        private ITypeInfo typeInfo;
        private bool isGlobalResolver;
        private ITypeCompResolver globalResolver;
        private Dictionary<string, TypeCompResolver> resolvers;
        private HashSet<string> lateBindResolvers;
        private bool constValue;
        /// <summary>
        /// constStr and constInt hold a bound constant's value. A non-null constStr marks a string
        /// constant; otherwise the integer is used.
        /// </summary>
        private string constStr;
        private int constInt;

        public string MemberName { get; private set; }
        public int MemberId { get; private set; }

        public bool IsLateBind { get; private set; } // 再バインド対象

        /// <summary>
        /// Root constructor for a loaded type library. A non-null reference name makes IsTypeLib
        /// true, and MemberId stays -1.
        /// </summary>
        internal TypeCompResolver(ITypeLib tLib, string typeLibKey, string typeLibRefName)
        {
            IsType = false;

            MemberName = "";
            MemberId = -1;
            IsLateBind = false;

            typeLib = tLib;
            this.typeLibKey = typeLibKey;
            typeLibReferenceName = typeLibRefName;

            returnTypeInfoParser = new TypeInfoParser(tLib);

            returnFixedDeclaredType = null;
            isGlobalResolver = false;
        }

        /// <summary>
        /// Child constructor used by every bind. The new instance takes the parent's return
        /// ITypeInfo as its declaring type and inherits the parent's type-library key, while
        /// returnTypeInfoParser describes what the member itself returns.
        /// </summary>
        private TypeCompResolver(string memberName, int memberId, TypeInfoParser returnTypeInfoParser, TypeCompResolver parent)
        {
            IsType = false;

            MemberName = memberName;
            MemberId = memberId;
            IsLateBind = false;

            this.returnTypeInfoParser = returnTypeInfoParser;
            if (null != parent)
            {
                typeInfo = parent.returnTypeInfoParser.TypeInfo;
                typeLibKey = parent.typeLibKey;
            }

            returnFixedDeclaredType = null;
            isGlobalResolver = false;
        }

        /// <summary>
        /// Standalone constructor over one ITypeInfo with no type library. The given type is both
        /// the declaring type and the return type, and GetTypeLibKey returns null.
        /// </summary>
        internal TypeCompResolver(string memberName, ITypeInfo typeInfo)
        {
            IsType = false;

            MemberName = memberName;
            MemberId = -1;
            IsLateBind = false;

            returnTypeInfoParser = new TypeInfoParser(typeInfo, null);
            this.typeInfo = typeInfo;
            this.typeLibKey = null;
            
            returnFixedDeclaredType = null;
            isGlobalResolver = false;
        }

        /// <summary>
        /// Runs Clear so that cached COM type infos are released even when no owner calls Clear.
        /// </summary>
        ~TypeCompResolver()
        {
            Clear();
        }

        /// <summary>
        /// Bind marks names in this set as late-bound when it resolves them. A previous set is
        /// emptied before being replaced.
        /// </summary>
        public void SetLateBindResolvers(HashSet<string> lateResolvers)
        {
            if (null != lateBindResolvers)
            {
                lateBindResolvers.Clear();
                lateBindResolvers = null;
            }
            lateBindResolvers = lateResolvers;
        }

        public bool GetReturnAliasDeclaredType(out IDeclaredType result)
        {
            if (null != returnTypeInfoParser)
                return returnTypeInfoParser.GetAliasDeclaredType(out result);
            result = null;
            return false;
        }
        public bool GetReturnTypeKind(out TYPEKIND result)
        {
            if (null != returnTypeInfoParser)
                return returnTypeInfoParser.GetTYPEKIND(out result);
            // With no parser, the kind defaults to TKIND_DISPATCH and false is returned.
            result = TYPEKIND.TKIND_DISPATCH;
            return false;
        }

        public bool GetReturnGuid(out Guid result, bool defaultInterface)
        {
            if (null != returnTypeInfoParser)
                return returnTypeInfoParser.GetGuid(out result, defaultInterface);
            result = Guid.Empty;
            return false;
        }

        public bool GetReturnName(out string result)
        {
            if (null != returnTypeInfoParser)
                return returnTypeInfoParser.GetName(out result);
            result = string.Empty;
            return false;
        }

        /// <summary>
        /// コンポーネントがVB定数型であるか調べる。
        /// VBの定数はCOMのTypeLibに定数として記録されているので
        /// ITypeCompのBindで検索できてしまい、それが搭載されているか調べる。
        /// 搭載されている場合は、返された型情報のパースは通常手段でできないため、
        /// 搭載コードでハンドリングする必要がある。
        /// </summary>
        /// <returns>定数か</returns>
        public bool IsConstant() { return constValue; }

        /// <summary>
        /// コンポーネントがグローバルコンポーネントであるかを調べる。
        /// TypeCompの構造上、Variant型のコンポーネントが
        /// グローバルであるのか判別するのに用いる。
        /// </summary>
        public bool IsGlobalObject() { return isGlobalResolver; }

        /// <summary>
        /// Only the type-library constructor stores a reference name, and CreateTypeLib passes an
        /// empty string rather than null. This is therefore true for root instances alone.
        /// </summary>
        public bool IsTypeLib() { return null != typeLibReferenceName; }

        private bool functionMember;
        private bool functionCallMember;
        private bool functionPropGetMember;
        private int functionParameterCount = -1; // 関数でなければNOT_FUNCTION=-1

        /// <summary>
        /// グローバルコンポーネントを取得する。
        /// グローバルコンポーネントとは、Variant型が持つVec、Date等の特殊なコンポーネント。
        /// </summary>
        /// <returns>グローバルコンポーネント</returns>
        public ITypeCompResolver GetGlobalTypeCompResolver()
        {
            return globalResolver;
        }

        public string GetTypeLibKey()
        {
            return typeLibKey;
        }

        /// <summary>
        /// Both resolvers must report a GUID for their return type. If either cannot, the result is
        /// false, even when both are the same object.
        /// </summary>
        public bool EqualsType(ITypeCompResolver other)
        {
            Guid guid1, guid2;
            return this.GetReturnGuid(out guid1, false)
                && other.GetReturnGuid(out guid2, false)
                && guid1.Equals(guid2);
        }

        /// <summary>
        /// cParams counts the declared parameters. INVOKE_FUNC marks a callable method and
        /// INVOKE_PROPERTYGET a property getter. Any other invocation kind leaves IsFunction true
        /// but both of those flags false.
        /// </summary>
        private void SetFuncDesc(FUNCDESC funcDesc)
        {
            functionMember = true;
            functionCallMember = (INVOKEKIND.INVOKE_FUNC == funcDesc.invkind);
            functionPropGetMember = (INVOKEKIND.INVOKE_PROPERTYGET == funcDesc.invkind);
            functionParameterCount = funcDesc.cParams;
        }

        public bool IsFunction() { return functionMember; }
        public bool IsCallFunction() { return functionCallMember; }
        public bool IsGetPropertyFunction() { return functionPropGetMember; }

        public int GetFunctionParameterCount() { return functionParameterCount; }

        /// <summary>
        /// The checks run in a fixed order: constants first, then enums, then a type fixed from the
        /// element description, then a COM class type. For example, an integer constant whose value
        /// failed to convert still has a null constStr, so it becomes a Long value type.
        /// </summary>
        public IDeclaredType CreateReturnDeclaredType(string typeString, bool usesVBACollection)
        {
            if (IsConstant())
            {
                IDeclaredType declaredType;
                if (null == this.constStr)
                {
                    declaredType = new DeclaredLongValueType();
                }
                else
                {
                    declaredType = new DeclaredStringValueType();
                }
                declaredType.TypeComp = this;
                return declaredType;
            }

            TYPEKIND typeKind = TYPEKIND.TKIND_DISPATCH;
            if (GetReturnTypeKind(out typeKind)
                && TYPEKIND.TKIND_ENUM == typeKind)
            {
                // Enumに直接アクセスした場合はLong型として扱う。
                return new DeclaredLongType() { TypeComp = this };
            }

            // returnFixedDeclaredType is set only for members whose type info could not be
            // followed, from their VARTYPE. A VARIANT there is wrapped as a Variant-coded COM
            // class type instead of the shared Variant type.
            if (null != returnFixedDeclaredType)
            {
                // 例外。VBIDE.CodeModuleのプロパティなどのVariant型の扱いを実行時判別に委ねる。
                if (returnFixedDeclaredType == DeclaredType.GetVariantType())
                {
                    return new DeclaredComClassType(this, typeString, usesVBACollection) { TypeCode = DeclaredTypeCode.Variant };
                }

                return returnFixedDeclaredType;
            }

            return new DeclaredComClassType(this, typeString, usesVBACollection);
        }

        // Constantの自動生成
        public bool GenerateConstantsLoadIL(Jurassic.Compiler.ILGenerator g)
        {
            // Pushes the constant onto the IL stack as a string or as an Int32. A false result
            // tells the caller that no code was emitted.
            if (IsConstant())
            {
                if (null != constStr)
                {
                    g.LoadString(constStr);
                }
                else
                {
                    g.LoadInt32(constInt);
                }
                return true;
            }
            return false;
        }

        public object GetConstValue()
        {
            if (IsConstant())
            {
                if (null != constStr)
                {
                    return constStr;
                }
                else
                {
                    return constInt;
                }
            }
            return null;
        }

        public void Clear()
        {
            returnTypeInfoParser.Reset(null, null);
            typeInfo = null;
            if (null != typeLib)
            {
                typeLib = null;
            }

            // Child resolvers are cleared depth first before the cache itself is dropped.
            if (null != resolvers)
            {
                foreach (var resolver in resolvers)
                {
                    resolver.Value.Clear();
                }
                resolvers.Clear();
                resolvers = null;
            }

            if (null != lateBindResolvers)
            {
                lateBindResolvers.Clear();
                lateBindResolvers = null;
            }

            // The field is nulled before Clear is called because the global resolver's cache holds
            // this very resolver, which BindInner2 obtained from it. Its Clear therefore calls
            // back into this one and would otherwise recurse without end.
            if (null != globalResolver)
            {
                ITypeCompResolver resolver = globalResolver;
                globalResolver = null;
                resolver.Clear();
            }

            ClearCacheTypeInfos();
        }

        /// <summary>
        /// ITypeInfo配列をクリアする
        /// </summary>
        private void ClearCacheTypeInfos()
        {
            if (null != _cacheTypeInfos)
            {
                foreach (var typeInfo in _cacheTypeInfos)
                {
                    if (null != typeInfo)
                    {
                        if (Marshal.IsComObject(typeInfo)) Marshal.ReleaseComObject(typeInfo);
                    }
                }
                Array.Clear(_cacheTypeInfos, 0, _cacheTypeInfos.Length);
            }
        }

        // キャッシュ用のTypeInfo
        private ITypeInfo[] _cacheTypeInfos;
        /// <summary>
        /// The array is allocated lazily with 32 slots. ClearCacheTypeInfos releases each COM entry
        /// and zeroes the slots but keeps the array.
        /// </summary>
        private ITypeInfo[] CacheTypeInfos
        {
            get
            {
                _cacheTypeInfos = _cacheTypeInfos ?? new ITypeInfo[32];
                return _cacheTypeInfos;
            }
        }

        // ID定数
        private const int ID_NONE = -1;
        /// <summary>
        /// DISPID_PROPERTYPUT is the COM dispatch id for the value argument of a property
        /// assignment. ID_NONE marks resolvers that stand for a type or GUID rather than a member.
        /// </summary>
        private const int DISPID_PROPERTYPUT = -3;

        /// <summary>
        /// Maps a call's arguments to dispatch ids. Entries in paramStrs are argument names, blank
        /// for positional ones, and positional arguments must come before named ones. On every
        /// false return, both paramIds and paramCopyBacks are left null.
        /// </summary>
        public bool BindParameters(string[] paramStrs, ref int[] paramIds, ref bool[] paramCopyBacks, bool isLetSet)
        {
            paramCopyBacks = null;
            paramIds = null;

            // typeInfo is null on type-library instances, so only bound members can map
            // parameters.
            if (null == typeInfo || null == paramStrs || 0 == paramStrs.Length)
                return false;

            // 有効nullパラメータのチェック
            int firstNamed = 0;
            for (; firstNamed < paramStrs.Length; firstNamed++)
            {
                string paramStr = paramStrs[firstNamed];
                if (null != paramStr && 0 < paramStr.Length)
                {
                    break;
                }
            }
            // Length counts the member name plus every parameter from the first named one on; e.g.
            // 5 args whose first two are blank (firstNamed = 2) give 5 - 2 + 1 = 4 names.
            int length = paramStrs.Length - firstNamed + 1;
            int[] idptr = new int[length];
            string[] name;
            try
            {
                // Slot 0 carries the member name, so GetIDsOfNames also returns the member's own
                // id in idptr[0], which the copy-back lookup uses later. A COMException, such as
                // one for an unknown argument name, fails the bind.
                name = new string[length];
                name[0] = MemberName;
                if (name.Length > 1)
                {
                    Array.Copy(paramStrs, firstNamed, name, 1, paramStrs.Length - firstNamed);
                }
                typeInfo.GetIDsOfNames(name, length, idptr);
            }
            catch (COMException)
            {
                return false;
            }

            // エラーチェック
            if (length != idptr.Length)
            {
                return false;
            }

            // Positional ids count up from 0, but for Let/Set the first positional argument is the
            // assigned value and gets DISPID_PROPERTYPUT. For example, with Let/Set the arguments
            // "", "", "Size" give -3, 0 and then the id found for Size; without Let/Set they give
            // 0, 1 and Size's id.
            int positionalId = isLetSet ? -1 : 0;
            paramIds = new int[paramStrs.Length];
            for (int i = 0; i < paramStrs.Length; i++)
            {
                if (i < firstNamed)
                {
                    paramIds[i] = (positionalId < 0) ? DISPID_PROPERTYPUT : positionalId;
                }
                else
                {
                    // idptr is offset by one because slot 0 holds the member itself; argument i
                    // maps to idptr[i - firstNamed + 1].
                    paramIds[i] = idptr[i - firstNamed + 1];
                }
                positionalId++;
            }

            // コピーバックのチェック
            int[] flags = null;
            // GetCopyBack fills the ByRef copy-back flags and the raw parameter type flags for the
            // member. If it fails, no copy-back is reported but binding continues.
            if (!VBAEngine.Interop.ComUtil.GetCopyBack(ref paramCopyBacks, ref flags, typeInfo, idptr[0], paramIds))
            {
                paramCopyBacks = null;
            }

            // 名前付の上にコピーバックがないことが前提
            if (firstNamed == paramStrs.Length && !isLetSet)
            {
                bool hasCopyBack = false;
                if (null != paramCopyBacks)
                {
                    foreach (var copyBack in paramCopyBacks)
                    {
                        if (copyBack)
                        {
                            hasCopyBack = true;
                            break;
                        }
                    }
                }
                if (!hasCopyBack)
                {
                    paramCopyBacks = null;
                    paramIds = null;
                    return false;
                }
            }

            // let/set使用かのチェック
            // collection,arrayみたいなオブジェクト型を原則使用できないようにする
            // ただし型情報がVARIANTの場合は実行時対応
            if (null != flags && !isLetSet)
            {
                foreach (var flag in flags)
                {
                    // Masking with 0xfff drops VT_BYREF and the other high modifier bits, leaving
                    // the base VARTYPE. Outside Let/Set, a ByRef object, IUnknown or user-defined
                    // parameter rejects the whole bind.
                    if (0 != (flag & (int)VarEnum.VT_BYREF))
                    {
                        switch ((VarEnum)(flag & 0xfff))
                        {
                            case VarEnum.VT_DISPATCH:
                            case VarEnum.VT_UNKNOWN:
                            case VarEnum.VT_USERDEFINED:
                                // Set x = y Default除外
                                paramCopyBacks = null;
                                paramIds = null;
                                return false;
                            default:
                                break;
                        }
                    }
                }
            }

            return true;
        }

        ///-----------------------------
        /// 再帰的にコンポーネントをチェック
        ///-----------------------------
        public bool Bind(string memberName, BindingContext bindingContext, out ITypeCompResolver comp)
        {
            comp = null;

            // A root library answers to its own reference name by returning this instance, so the
            // library name itself resolves.
            if (IsTypeLib())
            {
                if (memberName.Equals(typeLibReferenceName, StringComparison.OrdinalIgnoreCase))
                {
                    // メンバに一致したmemberNameを再う返す
                    comp = this;
                    return true;
                }
            }

            TypeCompResolver typeBinder;
            if (BindInner1(memberName, bindingContext, out typeBinder))
            {
                // The flag is set on the cached child, so it stays set for every later bind of the
                // same name.
                if (null != typeBinder
                    && null != lateBindResolvers
                    && lateBindResolvers.Contains(memberName))
                {
                    // レートバインドに指定されていたら実行時にメンバ取得
                    typeBinder.IsLateBind = true;
                }
                comp = typeBinder;
                return true;
            }
            return false;
        }

        private bool BindInner1(string memberName, BindingContext bindingContext, out TypeCompResolver comp)
        {
            comp = null;
            TypeCompResolver typeBinder = null;

            // 処理を短絡するためキーを作る
            string key = new StringBuilder(memberName)
                .Append(".").Append((int)bindingContext).ToString();

            // 既出があるかキーで検索
            if (null != resolvers && resolvers.TryGetValue(key, out typeBinder))
            {
                comp = typeBinder;
                return true;
            }

            // Failed binds are not cached and are retried in full on each call.
            if (BindInner2(memberName, bindingContext, ref typeBinder))
            {
                // 自分に新規にバインディングされた
                resolvers = resolvers ?? new Dictionary<string, TypeCompResolver>();
                resolvers.Add(key, typeBinder);
                comp = typeBinder;
                return true;
            }
            return false;
        }

        /// <summary>
        /// メンバのバインディングを解決する
        /// </summary>
        private bool BindInner2(string memberName, BindingContext bindingContext, ref TypeCompResolver comp)
        {
            // TypelibでTypeが指定された場合の処理
            if (BindingContext.Type == bindingContext
                && null != typeLib && null != returnTypeInfoParser.TypeComp)
            {
                // In the Type context, a type-library instance asks ITypeComp::BindType only and
                // never falls through to member binding. The ITypeComp returned alongside is not
                // kept and is released at once.
                ClearCacheTypeInfos();
                ITypeInfo typeInfo;
                ITypeComp typeComp;
                returnTypeInfoParser.TypeComp.BindType(memberName, 0, out typeInfo, out typeComp);
                if (null != typeComp)
                {
                    if (Marshal.IsComObject(typeComp)) Marshal.ReleaseComObject(typeComp);
                    typeComp = null;
                }

                if (null != typeInfo)
                {
                    comp = new TypeCompResolver(memberName, ID_NONE, new TypeInfoParser(typeInfo, null), this);
                    comp.IsType = true;
                    return true;
                }
                return false;
            }

            // Without an ITypeComp on the return type there is nothing to ask, so the bind fails.
            if (null == returnTypeInfoParser.TypeComp)
            {
                return false;
            }


            // 代替的なメンバ指定を解釈する
            if (VBARuntime.Util.RuntimeUtil.IsDefaultMember(memberName))
            {
                // A default-member name, as recognised by RuntimeUtil.IsDefaultMember, is replaced
                // by the name of the member with id 0 (DISPID_VALUE), fetched through GetNames. If
                // no such name comes back, the bind fails.
                if (null == returnTypeInfoParser.TypeInfo)
                {
                    return false;
                }

                // 標準メンバ名が指定された時はITypeInfo::GetNamesで既定メンバの名前を問い合わせて再試行する
                string[] rgBstrNames = new string[1] { null };
                int pcNames = 0;
                try
                {
                    returnTypeInfoParser.TypeInfo.GetNames(0, rgBstrNames, 1, out pcNames);
                }
                catch (COMException)
                {
                    return false;
                }

                if (0 < pcNames && null != rgBstrNames[0])
                {
                    memberName = rgBstrNames[0];
                }
                else
                {
                    return false;
                }
            }

            // ITypeComp::Bindで問い合わせ
            ITypeInfo bindTypeInfo = null;
            DESCKIND desckind = DESCKIND.DESCKIND_NONE;
            BINDPTR bindptr = new BINDPTR { lpfuncdesc = IntPtr.Zero, lptcomp = IntPtr.Zero, lpvardesc = IntPtr.Zero };
            try
            {
                // Property-get is asked first so that a property with get and let/set accessors
                // binds to its getter. A COMException is ignored, and the retry below runs
                // instead.
                returnTypeInfoParser.TypeComp.Bind(memberName, 0, (short)INVOKEKIND.INVOKE_PROPERTYGET, out bindTypeInfo, out desckind, out bindptr);
            }
            catch (COMException)
            { }

            //  ITypeComp::Bindに失敗した時は呼び出し種別を指定せずに再試行
            if (null == bindTypeInfo || DESCKIND.DESCKIND_NONE == desckind)
            {
                // An invocation-kind filter of 0 matches any kind of member.
                returnTypeInfoParser.TypeComp.Bind(memberName, 0, 0, out bindTypeInfo, out desckind, out bindptr);
            }

            // 探し名に成功した時
            if (DESCKIND.DESCKIND_IMPLICITAPPOBJ == desckind)
            {
                // Globalにあるコンポーネントなのでメタデータから探す
                VARDESC varDesc = (VARDESC)Marshal.PtrToStructure(bindptr.lpvardesc, typeof(VARDESC));
                TypeCompResolver globalTypeBinder;
                BindByVARDESC(memberName, varDesc.memid, bindTypeInfo, ref varDesc, out globalTypeBinder);
                bool success = null != globalTypeBinder;
                if (null != globalTypeBinder)
                {
                    // 名前解決できた
                    TypeCompResolver globalComponentBinder;
                    if (globalTypeBinder.BindInner1(memberName, bindingContext, out globalComponentBinder))
                    {
                        comp = globalComponentBinder;
                        comp.globalResolver = globalTypeBinder;
                    }
                    else
                    {
                        // If the name cannot be found inside the object, a resolver whose type is
                        // fixed from the VARDESC element type is returned instead, and the
                        // object's resolver is cleared.
                        comp = CreateTypeCompResolverOfNullTypeInfo(memberName, varDesc.memid, ref varDesc.elemdescVar);
                        globalTypeBinder.Clear();
                    }
                }
                if (null != bindTypeInfo)
                {
                    if (Marshal.IsComObject(bindTypeInfo)) Marshal.ReleaseComObject(bindTypeInfo);
                }
                // success is false only when BindByVARDESC produced no resolver; comp then stays
                // null.
                return success;
            }

            // 探し名に成功したがタイプの形で返ってきた時
            if (DESCKIND.DESCKIND_TYPECOMP == desckind)
            {
                // BindType fetches the type's ITypeInfo, while bindptr carries its ITypeComp, and
                // both go into the child's parser.
                ITypeInfo typeInfo;
                ITypeComp typeComp;
                returnTypeInfoParser.TypeComp.BindType(memberName, 0, out typeInfo, out typeComp);
                ITypeComp typeCompRet = (ITypeComp)Marshal.GetTypedObjectForIUnknown(bindptr.lptcomp, typeof(ITypeComp));
                comp = new TypeCompResolver(memberName, ID_NONE, new TypeInfoParser(typeInfo, typeCompRet), this);
                return true;
            }

            // 探し名に成功したがメタ的なもの
            if (null != bindTypeInfo && DESCKIND.DESCKIND_NONE != desckind)
            {
                // BindByVARDESC covers object-typed variables and constants. Anything else gets a
                // resolver with a type fixed from its VARTYPE, so a VARDESC always binds
                // successfully.
                if (DESCKIND.DESCKIND_VARDESC == desckind)
                {
                    VARDESC varDesc = (VARDESC)Marshal.PtrToStructure(bindptr.lpvardesc, typeof(VARDESC));
                    BindByVARDESC(memberName, varDesc.memid, bindTypeInfo, ref varDesc, out comp);
                    if (null == comp)
                        comp = CreateTypeCompResolverOfNullTypeInfo(memberName, varDesc.memid, ref varDesc.elemdescVar);
                    if (Marshal.IsComObject(bindTypeInfo)) Marshal.ReleaseComObject(bindTypeInfo);
                    return true;
                }
                // Functions and properties bind by their return element type in the same way, then
                // record invocation kind and parameter count through SetFuncDesc.
                if (DESCKIND.DESCKIND_FUNCDESC == desckind)
                {
                    FUNCDESC funcDesc = (FUNCDESC)Marshal.PtrToStructure(bindptr.lpfuncdesc, typeof(FUNCDESC));
                    BindByELEMDESC(memberName, funcDesc.memid, bindTypeInfo, ref funcDesc.elemdescFunc, out comp);
                    if (null == comp)
                    {
                        comp = CreateTypeCompResolverOfNullTypeInfo(memberName, funcDesc.memid, ref funcDesc.elemdescFunc);
                    }
                    if (null != comp)
                    {
                        comp.SetFuncDesc(funcDesc);
                    }

                    if (Marshal.IsComObject(bindTypeInfo)) Marshal.ReleaseComObject(bindTypeInfo);
                    return true;
                }

                // Any other description kind fails after the ITypeInfo is released.
                if (Marshal.IsComObject(bindTypeInfo)) Marshal.ReleaseComObject(bindTypeInfo);
            }
            return false;
        }

        /// <summary>
        /// The child gets an empty parser and a type fixed from the VARTYPE; for example, VT_BSTR
        /// gives the String type. An unmapped VARTYPE leaves the fixed type null, so
        /// CreateReturnDeclaredType falls back to a COM class type.
        /// </summary>
        private TypeCompResolver CreateTypeCompResolverOfNullTypeInfo(string memberName, int memberId, ref ELEMDESC elemDesc)
        {
            return new TypeCompResolver(memberName, memberId, new TypeInfoParser(null, null), this)
            {
                returnFixedDeclaredType = VarTypeToDeclaredType(elemDesc.tdesc.vt)
            };
        }

        /// <summary>
        /// Only the scalar VARTYPEs listed here are mapped; pointers, objects and every other kind
        /// return null.
        /// </summary>
        public static DeclaredType VarTypeToDeclaredType(short varType)
        {
            switch (varType)
            {
                case (short)VarEnum.VT_BOOL:
                    return DeclaredType.GetBooleanType();
                case (short)VarEnum.VT_CY:
                    return DeclaredType.GetCurrencyType();
                case (short)VarEnum.VT_DATE:
                    return DeclaredType.GetDateType();
                case (short)VarEnum.VT_I2:
                    return DeclaredType.GetIntegerType();
                case (short)VarEnum.VT_I4:
                    return DeclaredType.GetLongType();
                case (short)VarEnum.VT_R4:
                    return DeclaredType.GetSingleType();
                case (short)VarEnum.VT_R8:
                    return DeclaredType.GetDoubleType();
                case (short)VarEnum.VT_BSTR:
                    return DeclaredType.GetStringType();
                case (short)VarEnum.VT_VARIANT:
                    return DeclaredType.GetVariantType();
                case (short)VarEnum.VT_UI1:
                    return DeclaredType.GetByteType();
                case (short)VarEnum.VT_I8:
                    return DeclaredType.GetLongLongType();
                default:
                    return null;
            }
        }

        private void BindByVARDESC(string memName, int memId, ITypeInfo typeInfo, ref VARDESC varDesc, out TypeCompResolver comp)
        {
            comp = null;
            BindByELEMDESC(memName, memId, typeInfo, ref varDesc.elemdescVar, out comp);
            if (null != comp)
            {
                // Only the root type-library instance, which holds typeLib, marks static variables
                // as global objects; children never do.
                if (VARKIND.VAR_STATIC == varDesc.varkind && null != typeLib)
                {
                    // モジュール変数のみグローバル扱い
                    comp.isGlobalResolver = true;
                }
                return;
            }

            // ConstをチェックしTypeCompに格納する
            if (VARKIND.VAR_CONST == varDesc.varkind)
            {
                // Constants of other VARTYPEs, such as floating point, leave comp null, and the
                // caller falls back to a fixed-type resolver that is not marked constant.
                TypeCompResolver typeBinder = null;
                object value = null;
                // Signed and unsigned integer kinds up to 32 bits become integer constants through
                // Convert.ToInt32. If the value is missing or the conversion throws, for example a
                // VT_UI4 above Int32.MaxValue, constInt keeps 0.
                if ((short)VarEnum.VT_I2 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_I4 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_I1 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_UI1 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_UI2 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_UI4 == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_INT == varDesc.elemdescVar.tdesc.vt)
                {
                    // 整数型定数
                    typeBinder = new TypeCompResolver(memName, memId, new TypeInfoParser(null, null), this);
                    comp = typeBinder;
                    typeBinder.constValue = true;
                    value = Marshal.GetObjectForNativeVariant(varDesc.desc.lpvarValue);
                    if (null != value)
                    {
                        try
                        {
                            typeBinder.constInt = System.Convert.ToInt32(value);
                        }
                        catch
                        {
                            // Variantの定数扱いはできないので
                        }
                    }
                }
                else if ((short)VarEnum.VT_BSTR == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_LPSTR == varDesc.elemdescVar.tdesc.vt
                    || (short)VarEnum.VT_LPWSTR == varDesc.elemdescVar.tdesc.vt)
                {
                    // 文字列型定数
                    typeBinder = new TypeCompResolver(memName, memId, new TypeInfoParser(null, null), this);
                    // A string-kind constant whose value cannot be read keeps a null constStr, so
                    // the resolver then reports itself as an integer constant of 0.
                    comp = typeBinder;
                    typeBinder.constValue = true;
                    value = Marshal.GetObjectForNativeVariant(varDesc.desc.lpvarValue);
                    if (null != value)
                    {
                        try
                        {
                            typeBinder.constStr = System.Convert.ToString(value);
                        }
                        catch
                        {
                            // Variantの定数扱いはできないので
                        }
                    }
                }
            }
            // 他は対応しない
        }

        private void BindByELEMDESC(string memName, int memId, ITypeInfo typeInfo, ref ELEMDESC elemDesc, out TypeCompResolver comp)
        {
            comp = null;
            // Only a pointer to a user-defined type is followed, as for a member returning an
            // interface pointer. The pointed-to TYPEDESC holds an HREFTYPE in lpValue, which
            // GetRefTypeInfo turns into the referenced ITypeInfo. Other element types give null.
            if ((short)VarEnum.VT_PTR == elemDesc.tdesc.vt)
            {
                TYPEDESC typeDesc = (TYPEDESC)Marshal.PtrToStructure(elemDesc.tdesc.lpValue, typeof(TYPEDESC));
                if ((short)VarEnum.VT_USERDEFINED == typeDesc.vt)
                {
                    ITypeInfo retTypeInfo;
                    typeInfo.GetRefTypeInfo(typeDesc.lpValue.ToInt32(), out retTypeInfo);
                    if (null != retTypeInfo)
                    {
                        comp = new TypeCompResolver(memName, memId, new TypeInfoParser(retTypeInfo, null), this);
                    }
                }
            }
        }

        public bool BindGuid(string guid, out ITypeCompResolver result)
        {
            result = null;
            Guid guidRet = Guid.Empty;
            // guidRet is passed by reference, and its value afterwards is what GetTypeInfoOfGuid
            // is asked for. The type found becomes a child with an empty member name and ID_NONE.
            if (!VBAEngine.Interop.ComUtil.HasTypeInfoOfGuid(ref guidRet, guid, typeLib))
            {
                return false;
            }

            ITypeInfo typeInfoRet;
            try
            {
                typeLib.GetTypeInfoOfGuid(ref guidRet, out typeInfoRet);
            }
            catch (COMException)
            {
                return false;
            }

            if (null == typeInfoRet)
            {
                return false;
            }
            result = new TypeCompResolver(string.Empty, ID_NONE, new TypeInfoParser(typeInfoRet, null), this);
            return true;
        }
    }
}
