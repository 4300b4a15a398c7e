using System;

using Antlr.Runtime.Tree;

using Jurassic;
using Jurassic.Compiler;

using VBAEngine.Interop;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Util;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// DeclaredComClassType is use to represent ComClass module.
    /// This type is not represent as static typed obhect so you must
    /// use typeComp to invoke method and properties.
    ///
    /// This class can convert Variant as Object, static ComClass variable to Variant.
    /// </summary>
    internal class DeclaredComClassType : DeclaredType
    {
        /// <summary>
        /// The string representation of the COM type.
        ///
        /// 'Class'.
        /// </summary>
        public string TypeString
        {
            get;
            set;
        }

        /// <summary>
        /// Whether this declared com class type uses VBACollection as interface.
        /// </summary>
        public bool UsesVBACollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Change DeclType like Variant in time of compile.
        /// ex)
        ///
        /// Dim Var1 As Variant
        /// Set Var1 = New Enumerator
        /// Var1.dosomething
        /// </summary>
        public DeclaredTypeCode TypeCode
        {
            private get;
            set;
        }

        /// <summary>
        /// Caches the ID registered by GetObjectTypeStringID; -1 means not yet registered, so the
        /// registration runs at most once per instance.
        /// </summary>
        private int objectValueTypeID = -1;

        internal DeclaredComClassType(ITypeCompResolver typeComp, string typeString, bool usesVBACollection)
        {
            TypeComp = typeComp;
            TypeString = typeString;
            UsesVBACollection = usesVBACollection;
            TypeCode = DeclaredTypeCode.Class;
            // Without a type resolver there is no COM type to bind members to, so the variable is
            // treated as Variant at compile time.
            if (TypeComp == null)
            {
                //Variant有り
                TypeCode = DeclaredTypeCode.Variant;
            }
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return TypeCode;
        }

        public override Type GetRuntimeType()
        {
            return typeof(Variant);
        }

        public int GetObjectTypeStringID(bool defaultInterface)
        {
            // Returns the cached ID; the defaultInterface argument is ignored after the first
            // call, so the first caller's choice fixes the ID for this instance.
            if (objectValueTypeID >= 0) // すでに決定している
            {
                return objectValueTypeID;
            }

            String typeString = GetObjectTypeString(defaultInterface);
            objectValueTypeID = ComUtil.RegistGUID(typeString);
            System.String name;
            // A display name is registered only for IDs above 1 and only when the resolver can
            // supply a return name.
            if (objectValueTypeID > 1 && TypeComp != null && TypeComp.GetReturnName(out name))
            {
                ComUtil.RegistComObjectName(objectValueTypeID, name, typeString);
            }
            return objectValueTypeID;
        }

        /// <summary>
        /// Returns the type string of this object type.
        /// </summary>
        public string GetObjectTypeString(bool defaultInterface)
        {
            // Null means no object type string can be formed; callers pass it on to
            // ComUtil.RegistGUID as is.
            if (TypeComp == null)
            {
                return null;
            }

            Guid guid;
            if (!TypeComp.GetReturnGuid(out guid, defaultInterface))
            {
                return null;
            }

            // The GUID to swap depends on which interface was resolved: VBAObject_CollectionGuid
            // for the default interface, VBAObjectCollectionGuid otherwise. Both map to
            // VBA_CollectionGuid so either resolves to the same collection object type.
            if (defaultInterface)
            {
                // incomming the default interface.
                if (UsesVBACollection)
                {
                    if (VBAInteropUtil.VBAObject_CollectionGuid.Equals(guid))
                    {
                        guid = VBAInteropUtil.VBA_CollectionGuid;
                    }
                }
            }
            else
            {
                if (UsesVBACollection)
                {
                    if (VBAInteropUtil.VBAObjectCollectionGuid.Equals(guid))
                    {
                        guid = VBAInteropUtil.VBA_CollectionGuid;
                    }
                }
            }

            return Variant.CreateObjectType(guid);
        }

        /// <summary>
        /// Change Primitive value and object value that is set to DeclType.
        ///
        /// </summary>
        /// <param name="value">value object.See Variant.</param>
        /// <param name="node">node for Exception.</param>
        internal override void ChangeValue(ref Variant value, CommonNode node)
        {
            VariantTypeCode vbaVType = ConvertValueTypeCode(node);

            // Always uses the default interface, so this shares the cached ID with
            // GenerateDefaultValueIL.
            int variantObjectTypeID = GetObjectTypeStringID(true);

            value.ChangeType(vbaVType, variantObjectTypeID);
        }

        public override bool EqualsType(IDeclaredType otherType)
        {
            // TypeComp is dereferenced here, so calling this on an instance built with a null
            // resolver throws.
            return (otherType is DeclaredComClassType) && TypeComp.EqualsType(otherType.TypeComp);
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            ///just interface.Not have Variant of this class type
            ((srcDeclType as DeclaredType)).GenerateVariantIL(g, node);
        }

        public override void GenerateLetVariantCoercionIL(ILGenerator g, CommonNode node)
        {
            // A Let into a COM object variable takes the object's default member value, not the
            // object reference itself.
            g.CallStatic(ReflectionHelpers.Variant_GetDefaultMemberValue1);
        }

        /// <summary>
        /// Left empty: a parameter passes the Variant through without reading a default member.
        /// </summary>
        public override void GenerateParameterVariantCoercionIL(ILGenerator g, CommonNode node)
        {
        }

        public override void GenerateSetCoercionIL(ILGenerator g, IDeclaredType srcDeclType, bool indexAccess, CommonNode node)
        {
            GenerateSetObjectCoercionIL(g, srcDeclType, indexAccess, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            //do nothing.already variant on stack.
        }

        public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
        {
            // Pushes a null object and this type's ID, then Variant.CreateObject builds an empty
            // object reference that still carries the declared type.
            g.LoadNull(); 
            int objIx = GetObjectTypeStringID(true);
            g.LoadInt32(objIx); 
            g.CallStatic(ReflectionHelpers.Variant_CreateObject2); 
        }

        public override void EnsureCreatable(CommonNode sourceLocation)
        {
            //DeclaredComClassType does not work with NewScope.
        }
    }
}
