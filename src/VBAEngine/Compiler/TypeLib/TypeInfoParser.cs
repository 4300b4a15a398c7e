/*
 * Wraps a COM ITypeInfo and its ITypeComp, and reads the TYPEATTR data lazily on the first query.
 * That data gives the type's name, kind and GUID, the default interface GUID for a coclass, and
 * the declared type for an alias. Each getter calls ParseTYPEATTR and returns whether parsing has
 * taken place; this is false while no ITypeInfo is held. The library constructor keeps only the
 * library's ITypeComp, so its getters return defaults and false. Reset swaps in a new type and
 * clears cached state, and the finalizer calls Reset with nulls to release the held references.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TYPEKIND = System.Runtime.InteropServices.ComTypes.TYPEKIND;
using TYPEATTR = System.Runtime.InteropServices.ComTypes.TYPEATTR;
using IMPLTYPEFLAGS = System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS;
using VBAEngine.Compiler.Model;

namespace VBAEngine.Compiler.TypeLib
{
    class TypeInfoParser
    {
        public ITypeInfo TypeInfo { get; private set; }
        public ITypeComp TypeComp { get; private set; }

        private bool parsedTYPEATTR = false;
        private string name = string.Empty;
        private TYPEKIND typeKind = TYPEKIND.TKIND_DISPATCH;
        private Guid guid = Guid.Empty;
        private Guid interfaceGuid = Guid.Empty;
        private IDeclaredType aliasDeclaredType = null;


        /// <summary>
        /// A library-level parser holds no ITypeInfo, only the ITypeComp that the type library
        /// supplies.
        /// </summary>
        public TypeInfoParser(ITypeLib tLib)
        {
            ITypeComp tComp;
            tLib.GetTypeComp(out tComp);
            Reset(null, tComp);
        }

        public TypeInfoParser(ITypeInfo typeInfo, ITypeComp typeComp)
        {
            Reset(typeInfo, typeComp);
        }

        /// <summary>
        /// Calling Reset(null, null) drops both held references when the parser is collected.
        /// </summary>
        ~TypeInfoParser()
        {
            Reset(null, null);
        }

        /// <summary>
        /// The result stays null unless the parsed type is TKIND_ALIAS.
        /// </summary>
        public bool GetAliasDeclaredType(out IDeclaredType result)
        {
            ParseTYPEATTR();
            result = this.aliasDeclaredType;
            return parsedTYPEATTR;
        }

        public bool GetTYPEKIND(out TYPEKIND result)
        {
            ParseTYPEATTR();
            result = this.typeKind;
            return parsedTYPEATTR;
        }

        /// <summary>
        /// With defaultInterface set, a coclass's default interface GUID is preferred if one was
        /// found. Otherwise, and for types that are not coclasses, the type's own GUID is returned.
        /// </summary>
        public bool GetGuid(out Guid result, bool defaultInterface)
        {
            ParseTYPEATTR();
            if (defaultInterface && this.interfaceGuid != Guid.Empty)
            {
                result = this.interfaceGuid;
            }
            else
            {
                result = this.guid;
            }
            return parsedTYPEATTR;
        }

        public bool GetName(out string result)
        {
            ParseTYPEATTR();
            result = this.name;
            return parsedTYPEATTR;
        }

        public void Reset(ITypeInfo typeInfo, ITypeComp typeComp)
        {
            // Clearing the flag makes the next getter parse the new type. The kind falls back to
            // TKIND_DISPATCH until then.
            this.parsedTYPEATTR = false;
            this.typeKind = TYPEKIND.TKIND_DISPATCH;

            if (this.TypeInfo != null)
            {
                // The parser owns the references it holds and releases them when replaced, so
                // callers must not keep using objects passed in earlier.
                // Only COM objects are released (a managed type library hands out plain objects).
                if (Marshal.IsComObject(this.TypeInfo)) Marshal.ReleaseComObject(this.TypeInfo);
                this.TypeInfo = null;
            }

            if (this.TypeComp != null)
            {
                if (Marshal.IsComObject(this.TypeComp)) Marshal.ReleaseComObject(this.TypeComp);
                this.TypeComp = null;
            }

            this.TypeInfo = typeInfo;

            // When no ITypeComp is given, one is obtained from the new ITypeInfo. If both
            // arguments are null, TypeComp stays null.
            if (typeComp == null && TypeInfo != null)
            {
                ITypeComp tComp;
                TypeInfo.GetTypeComp(out tComp);
                this.TypeComp = tComp;
            }
            else
            {
                this.TypeComp = typeComp;
            }

            // Name and guid are not cleared here; they keep the last parsed values
            // until the next parse overwrites them.
            this.interfaceGuid = Guid.Empty;
            this.aliasDeclaredType = null;
        }

        private void ParseTYPEATTR()
        {
            // The type is parsed at most once per Reset. The flag is set before the COM calls, so
            // a parse that throws is not retried, and later getters return whatever values are
            // left.
            if (this.parsedTYPEATTR || this.TypeInfo == null) return;
            parsedTYPEATTR = true;
            IntPtr ptr;
            // The TYPEATTR pointer must be handed back through ReleaseTypeAttr; the outer finally
            // does this on every path, including the early return.
            this.TypeInfo.GetTypeAttr(out ptr);
            try
            {
                // Marshal.GetTypeInfoName is missing on Mono; it reads the same documentation.
                this.TypeInfo.GetDocumentation(-1, out this.name, out _, out _, out _);
                // A null name is stored as empty, so GetName never returns null after a parse.
                this.name = this.name ?? string.Empty;
                var typeAttr = (TYPEATTR)Marshal.PtrToStructure(ptr, typeof(TYPEATTR));
                this.typeKind = typeAttr.typekind;
                this.guid = typeAttr.guid;
                // For a coclass, the loop looks for the implemented interface whose flags equal
                // exactly IMPLTYPEFLAG_FDEFAULT. An entry flagged both default and source (value
                // 3) does not equal FDEFAULT (value 1), so it is skipped.
                if (TYPEKIND.TKIND_COCLASS == typeKind)
                {
                    short implTypes = typeAttr.cImplTypes;
                    var flags = IMPLTYPEFLAGS.IMPLTYPEFLAG_FDEFAULT;
                    int refType = 0;
                    for (int i = 0; i < implTypes; i++)
                    {
                        try
                        {
                            this.TypeInfo.GetImplTypeFlags(i, out flags);
                            if (IMPLTYPEFLAGS.IMPLTYPEFLAG_FDEFAULT != flags)  continue;
                            this.TypeInfo.GetRefTypeOfImplType(i, out refType);
                            ITypeInfo tInfo = null;
                            IntPtr refAttrPtr = IntPtr.Zero;
                            try
                            {
                                this.TypeInfo.GetRefTypeInfo(refType, out tInfo);
                                if (tInfo != null)
                                {
                                    tInfo.GetTypeAttr(out refAttrPtr);
                                    var attr = (TYPEATTR)Marshal.PtrToStructure(refAttrPtr, typeof(TYPEATTR));
                                    this.interfaceGuid = attr.guid;
                                }
                            }
                            finally
                            {
                                // The referenced TYPEATTR and the referenced ITypeInfo are
                                // released here even if reading the attributes failed.
                                if (IntPtr.Zero != refAttrPtr) tInfo.ReleaseTypeAttr(refAttrPtr);
                                if (tInfo != null && Marshal.IsComObject(tInfo)) Marshal.ReleaseComObject(tInfo);
                            }
                            // The loop stops after the first matching entry, even when no
                            // referenced ITypeInfo was returned. An exception moves on to the next
                            // index instead.
                            return;
                        }
                        catch
                        { // 失敗したら次の代替インタフェースを試す
                        }
                    }
                }
                else if (typeKind == TYPEKIND.TKIND_ALIAS)
                {
                    // For an alias, the VARTYPE of the aliased type is mapped to a declared type
                    // by TypeCompResolver.
                    aliasDeclaredType = TypeCompResolver.VarTypeToDeclaredType(typeAttr.tdescAlias.vt);
                }
            }
            finally
            {
                this.TypeInfo.ReleaseTypeAttr(ptr);
            }
        }
    }

}
