/*
 * Resolves component names used in compiled code to resolvers built from registered COM type
 * libraries. AddTypeLib loads a library through the runtime's TypeLibManager, wraps it in a
 * TypeCompResolver and registers it under its lowercased reference name. ResolveGlobalComp and
 * ResolveTypeComp then look a name up either in one named library or across all libraries in
 * registration order. Successful lookups are cached under a key built from program, component,
 * version and binding context. ClearCache empties both the cache and the registered libraries, so
 * AddTypeLib must run again before any lookup can succeed. FindGuidComp searches the registered
 * libraries by GUID instead of by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// VBAのTypeComp機能（コンポーネントにメンバ等があるか問い合わせる機能）の
    /// ハンドリング部分を実装する。
    /// コンポーネントサーチは、二重検索を回避するためタイプ名、バージョンが
    /// 複合した高速検索できるキーを用いる。
    /// </summary>
    public class TypeCompManager
    {
        private VBARuntime.Model.TypeLibManager typeLibManager;

        //-----------------------------
        /// Typelibから生成されたComponentを管理する。
        /// Typeが指定され、Typelibのメンバになかった場合にスコープ解決する
        //-----------------------------
        private Dictionary<string, ITypeCompResolver> rootTypeComps = new Dictionary<string, ITypeCompResolver>();
        /// <summary>
        /// Holds the same resolvers as rootTypeComps, but in registration order, so that
        /// unqualified lookups try the libraries in the order they were added.
        /// </summary>
        private List<ITypeCompResolver> rootTypeCompList = new List<ITypeCompResolver>();

        //-----------------------------
        /// 検索キャッシュ
        //-----------------------------
        private Dictionary<string, ITypeCompResolver> resolvers = new Dictionary<string, ITypeCompResolver>();


        //-----------------------------
        /// 代替名前のためのハンドリング
        //-----------------------------
        private Dictionary<string, string> typeLibAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


        /// <summary>
        /// クラスライブラリエイリアス
        /// </summary>
        public TypeCompManager(
            VBARuntime.Model.TypeLibManager typeLibManager,
            Dictionary<string, string> typeLibAlias)
        {
            this.typeLibManager = typeLibManager;
            // The caller's dictionary replaces the case-insensitive one created at the field, so
            // alias lookups follow whatever comparer the caller's dictionary uses.
            this.typeLibAlias = typeLibAlias;
        }

        /// <summary>
        /// TypelibからTypeCompを作る
        /// </summary>
        internal TypeCompResolver CreateTypeLib(TypeLibInfo tlb)
        {
            // When the runtime cannot load the library, AddTypeLib returns null and so does this
            // method, so AddTypeLib below registers nothing.
            var typeLib = typeLibManager.AddTypeLib((VBARuntime.Model.TypeLibID)tlb, tlb.path);
            if (null == typeLib)
            {
                return null;
            }

            string refName = tlb.referenceName ?? string.Empty;
            return new TypeCompResolver(typeLib, tlb.ToKey(), refName);
        }

        /// <summary>
        /// RootTypeCompsにTypeLibを登録する
        /// </summary>
        /// <param name="tlb">Typelib情報</param>
        /// <returns>Typelibから生成したTypeComp</returns>
        internal TypeCompResolver AddTypeLib(TypeLibInfo tlb)
        {
            var internalResolver = CreateTypeLib(tlb);

            if (null != internalResolver)
            {
                // A missing reference name is treated as empty, and a second library with the same
                // name keeps the first entry.
                string typeLibKey = (tlb.referenceName ?? string.Empty).ToLower() + ".";

                // For example, a reference name of "VBA" gives the key "vba.". A duplicate's
                // resolver is still returned below even though lookups through this manager never
                // reach it.
                if (!rootTypeComps.ContainsKey(typeLibKey))
                {
                    rootTypeComps.Add(typeLibKey, internalResolver);
                    rootTypeCompList.Add(internalResolver);
                }
            }

            return internalResolver;
        }

        /// <summary>
        /// Clears every cached and registered resolver, which also releases the COM type infos they
        /// cache. The manager then knows no libraries until AddTypeLib is called again.
        /// </summary>
        public void ClearCache()
        {
            // キャッシュをクリアする
            foreach (var resolver in resolvers)
            {
                resolver.Value.Clear();
            }
            resolvers.Clear();

            // ルートコンポーネントをクリアする
            foreach (var resolver in rootTypeComps)
            {
                resolver.Value.Clear();
            }
            rootTypeComps.Clear();
            rootTypeCompList.Clear();
        }

        /// <summary>
        /// ScopeResolverからのコンポーネント問い合わせを処理する
        /// </summary>
        /// <param name="compName">コンポーネント名</param>
        /// <returns>問い合わせ結果返却フィールド</returns>
        internal ITypeCompResolver ResolveGlobalComp(string compName)
        {
            // An empty program and version send the lookup through every registered library.
            return ResolveTypeCompInner(string.Empty, compName, string.Empty, BindingContext.Default);
        }

        /// <summary>
        /// ScopeResolverからのコンポーネント問い合わせを処理する
        /// プログラム名、バージョンでスコープを絞ることで、二重解決を回避する。
        /// </summary>
        /// <param name="program">プログラム名</param>
        /// <param name="compName">コンポーネント名</param>
        /// <param name="version">バージョン文字列</param>
        /// <returns>問い合わせ結果返却フィールド（RootComponent）</returns>
        internal ITypeCompResolver ResolveTypeComp(string program, string compName, string version)
        {
            // Uses the Type binding context, so a root library answers through ITypeComp::BindType
            // and only type names match.
            return ResolveTypeCompInner(program, compName, version, BindingContext.Type);
        }

        private ITypeCompResolver ResolveTypeCompInner(string program, string compName, string version, BindingContext bindingContext)
        {
            // The rename happens before the cache key is built, so "Control" and "FormControl"
            // queries share one cache entry.
            if (null != compName && compName.Equals("Control", StringComparison.OrdinalIgnoreCase))
            {
                compName = "FormControl"; // Hack!
            }

            // エイリアスの実装参照名を置換
            if (typeLibAlias.ContainsKey(program))
                program = typeLibAlias[program];

            // 処理を短絡するためキーを作る
            var prefix = new StringBuilder();
            // For example, program "Excel", component "Range" and an empty version give
            // "excel.range.." followed by the binding context's numeric value. The program here
            // has already been replaced by its alias.
            prefix.Append(program.ToLower());
            prefix.Append(".");
            prefix.Append(compName.ToLower());
            prefix.Append(".");
            prefix.Append(version.ToLower());
            prefix.Append(".");
            prefix.Append((int)bindingContext);
            var key = prefix.ToString();

            // 既出があるかキーで検索
            ITypeCompResolver typeBinder = null;
            if (resolvers.TryGetValue(key, out typeBinder))
            {
                return typeBinder;
            }

            // プログラム、バージョンが解明されているとき
            if (0 < program.Length)
            {
                // プログラム名でスコープを絞り込む
                var typeLibKey = new StringBuilder();
                typeLibKey.Append(program.ToLower());
                typeLibKey.Append(".");
                typeLibKey.Append(version.ToLower());
                ITypeCompResolver typeBinderParent;
                if (rootTypeComps.TryGetValue(typeLibKey.ToString(), out typeBinderParent) && typeBinderParent.Bind(compName, bindingContext, out typeBinder))
                {
                    resolvers.Add(key, typeBinder);
                    return typeBinder;
                }
            }
            else
            {
                // The component alias is applied after the cache key is built, so the result is
                // cached under the name as it was asked for.
                string replaceString;
                if (typeLibAlias.TryGetValue(compName, out replaceString))
                {
                    compName = replaceString;
                }

                // Libraries are asked in registration order and the first successful bind wins. A
                // name found in no library returns null without being cached, so it is searched
                // again on every call.
                foreach (var comp in rootTypeCompList)
                {
                    if (comp.Bind(compName, bindingContext, out typeBinder))
                    {
                        // レファレンスに基づくコンポーネントへの解決
                        resolvers.Add(key, typeBinder);
                        return typeBinder;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 全ライブラリからGUIDを比較して最初に一致したものを返す
        /// </summary>
        internal ITypeCompResolver FindGuidComp(string guid)
        {
            ITypeCompResolver result;
            // Dictionary enumeration order decides which library is asked first when several
            // contain the GUID.
            foreach (var comp in rootTypeComps.Values)
            {
                if (comp.BindGuid(guid, out result))
                {
                    return result;
                }
            }
            return null;
        }
    }
}
