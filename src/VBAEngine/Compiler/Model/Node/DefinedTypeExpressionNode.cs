/*
 * Resolves a dotted type name, whose children are the path segments, to an entity and a declared
 * type. GetResolvedEntity first looks the path up through the current scope in type binding
 * context and, failing that, asks the project's COM type libraries through GetComDeclaredType. If
 * the COM type is an alias, aliasDeclaredType is stored and no entity is kept; GetSpecifiedType
 * then reports the alias type, otherwise the resolved entity's declared type. Both results are
 * cached in fields after the first lookup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VBAEngine.Compiler.Model.Node
{
    [System.CLSCompliant(false)]
    class DefinedTypeExpressionNode : CommonNode, ITypeExpressionNode
    {
        // cache for GetSpecifiedType()
        IDeclaredType declaredType = null;
        // cache for GetResolvedEntity();
        IEntity entity = null;

        /// <summary>
        /// Set only when the COM lookup reports TKIND_ALIAS; once set, GetResolvedEntity returns
        /// null and GetSpecifiedType returns this type.
        /// </summary>
        IDeclaredType aliasDeclaredType = null;

        public DefinedTypeExpressionNode() : base()
        {
        }
        public DefinedTypeExpressionNode(DefinedTypeExpressionNode node) : base(node)
        {
        }
        public DefinedTypeExpressionNode(Antlr.Runtime.IToken t) : base(t)
        {
        }
        public DefinedTypeExpressionNode(int tokenType)
            : this(new Antlr.Runtime.CommonToken(tokenType, typeof(DefinedTypeExpressionNode).Name))
        {
        }

        private void ConcatText(ref List<IScopeName> typeNames)
        {
            // At least one segment is required.
            Ensure(ChildCount >= 1, StaticSemanticsError.Unexpected, this);
            for (int i = 0; i < ChildCount; i++)
            {
                Antlr.Runtime.Tree.ITree child = GetChild(i);
                if (child is SimpleNameExpressionNode)
                {
                    // A SimpleNameExpressionNode is accepted only as child 0; every later child is
                    // read as an untyped name.
                    Ensure(i == 0, StaticSemanticsError.Unexpected, this);
                    typeNames.Add(((SimpleNameExpressionNode)child).GetSimpleName());
                }
                else
                {
                    IScopeName child_text = Model.Node.NameUtil.GetUntypedUnrestrictedNameValue(child);
                    typeNames.Add(child_text);
                }
            }
        }
        internal IScopeName[] GetTypePath()
        {
            List<IScopeName> tmp_path = new List<IScopeName>();
            ConcatText(ref tmp_path);
            return tmp_path.ToArray();
        }
        internal string GetTypePathString()
        {
            List<IScopeName> tmp_path = new List<IScopeName>();
            ConcatText(ref tmp_path);
            return GetTypePathString(tmp_path);
        }
        /// <summary>
        /// Joins segment names with dots, e.g. Lib and Shape give "Lib.Shape"; a null list gives an
        /// empty string.
        /// </summary>
        internal string GetTypePathString(List<IScopeName> paths)
        {
            if (paths == null)
            {
                return "";
            }
            string[] texts = new string[paths.Count];
            for (int i = 0; i < texts.Length; i++ )
            {
                texts[i] = paths[i].Name;
            }
            return string.Join(".", texts);
        }

        internal IEntity GetResolvedEntity()
        {
            if (aliasDeclaredType != null)
            {
                return null;
            }
            if (entity == null)
            {
                // Scope lookup comes first; the COM type libraries are only consulted when it
                // finds nothing.
                entity = DefaultScopeEntity.ResolvePath(GetCurrentScope(), GetTypePath(), BindingContext.Type, this);
                if (entity == null)
                {
                    DeclaredComClassType declaredType = GetComDeclaredType();
                    if (declaredType != null)
                    {
                        // if the entity is a TKIND_ALIAS referring source, it returns DeclaredType
                        if (declaredType != null && declaredType.TypeComp != null)
                        {
                            System.Runtime.InteropServices.ComTypes.TYPEKIND typeKind = System.Runtime.InteropServices.ComTypes.TYPEKIND.TKIND_DISPATCH;
                            // Only a successful query that reports TKIND_ALIAS takes the alias
                            // path.
                            if (declaredType.TypeComp.GetReturnTypeKind(out typeKind) && typeKind == System.Runtime.InteropServices.ComTypes.TYPEKIND.TKIND_ALIAS)
                            {
                                declaredType.TypeComp.GetReturnAliasDeclaredType(out aliasDeclaredType);
                                if (aliasDeclaredType != null)
                                {
                                    // Returns without caching an entity or raising UndefinedUDT;
                                    // later calls return null at the alias check above.
                                    return null;
                                }
                            }
                        }
                        var path = GetTypePath();
                        // The COM entity is named after the last segment, e.g. Shape for
                        // "Lib.Shape", and may carry a null TypeComp when nothing resolved.
                        entity = new ComEntity(GetCurrentScope() as IEntity, path[path.Length - 1], declaredType.TypeComp, declaredType.TypeString, GetProject().GetEnvironment().UsesVBACollection);
                    }
                }
                // Raises UndefinedUDT when neither lookup produced an entity.
                EnsureNotNull(entity, StaticSemanticsError.UndefinedUDT, this);
            }
            return entity;
        }

        private DeclaredComClassType GetComDeclaredType()
        {
            List<IScopeName> paths = new List<IScopeName>();
            ConcatText(ref paths);
            string pathStr = GetTypePathString(paths);
            ITypeCompResolver typeComp = null;
            // The segment count picks the ResolveTypeComp form: one segment passes only the type
            // name, two pass library and type, three pass all three; longer paths leave typeComp
            // null.
            switch (paths.Count)
            {
                case 1:
                case 2:
                case 3:
                    {
                        Project project = GetProject();
                        if (project != null)
                        {
                            switch (paths.Count)
                            {
                                case 1:
                                    typeComp = project.GetTypeComps().ResolveTypeComp("", paths[0].Name, "");
                                    break;
                                case 2:
                                    typeComp = project.GetTypeComps().ResolveTypeComp(paths[0].Name, paths[1].Name, "");
                                    break;
                                case 3:
                                    typeComp = project.GetTypeComps().ResolveTypeComp(paths[0].Name, paths[1].Name, paths[2].Name);
                                    break;
                            }
                        }
                        break;
                    }
                case 0:
                    throw new StaticSemanticsException(StaticSemanticsError.NotImplemented, this);
            }

            // A DeclaredComClassType is returned even when typeComp is still null.
            return new DeclaredComClassType(typeComp, pathStr, GetProject().GetEnvironment().UsesVBACollection);
        }

        //override ITypeExpressionNode
        IDeclaredType ITypeExpressionNode.GetSpecifiedType()
        {
            // An alias type takes precedence over any resolved entity.
            if (aliasDeclaredType != null)
            {
                return aliasDeclaredType;
            }
            if (declaredType == null)
            {
                IEntity entity = GetResolvedEntity();
                if (entity != null)
                {
                    declaredType = entity.GetDeclaredType();
                }
            }
            return declaredType;
        }
    }
}
