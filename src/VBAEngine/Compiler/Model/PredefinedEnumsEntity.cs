/*
 * Models one predefined VBA enumeration name as a compiler entity. The constructor picks the
 * enumeration from EnumType, names the entity through ToEnumTypeString, and fills Members with
 * member entities keyed by lowercase name. Name binding goes through ResolveMember, which
 * lowercases the requested name so member lookups ignore case. The IL generators reject Set, Let,
 * load and call on the enum name itself, except for FormShowConstants, which FindVariable turns
 * into a Variant variable of the current procedure. When the node sits inside a member access
 * expression, the enum name emits no IL and only its argument list is checked.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime.Tree;

using Jurassic.Compiler;

using VBARuntime;
using VBARuntime.Model;

using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// Compiler entity for one predefined enumeration. It acts as a type definition whose members
    /// are constant entities, and it resolves them by case-insensitive name.
    /// </summary>
    internal class PredefinedEnumsEntity : MemberAccessEntity
    {
        /// <summary>
        /// Maps lowercase member names to member entities, and each value keeps its mixed-case
        /// display name. The dictionary is created and filled once, during construction, through
        /// the ref parameter of CreateEnumValueDictionary. ResolveMember is the only reader in this
        /// class.
        /// </summary>
        internal Dictionary<string, PredefinedEnumsMemberEntity> Members;

        /// <summary>
        /// Lists the supported enumerations, sixteen in all. Each value has its own case in
        /// ToEnumTypeString and in CreateEnumValueDictionary. A new value therefore needs both
        /// switches updated, or the entity gets no name from the default branch and no Members
        /// dictionary.
        /// </summary>
        public enum EnumType
        {
            T_FormShowConstants,
            T_VbAppWinStyle,
            T_VbCalendar,
            T_VbCallType,
            T_VbCompareMethod,
            T_VbDateTimeFormat,
            T_VbDayOfWeek,
            T_VbFileAttribute,
            T_VbFirstWeekOfYear,
            T_VbIMEStatus,
            T_VbMsgBoxResult,
            T_VbMsgBoxStyle,
            T_VbQueryClose,
            T_VbStrConv,
            T_VbTriState,
            T_VbVarType,
        }

        /// <summary>
        /// Chooses the branch in GenerateLetIL, GenerateLoadIL and GenerateCallIL. Only
        /// T_FormShowConstants reaches the variable path, and every other value ends in an error.
        /// </summary>
        private EnumType enumType;

        /// <summary>
        /// The base constructor receives the display name from ToEnumTypeString. For example,
        /// T_VbMsgBoxResult gives the entity the name "VbMsgBoxResult".
        /// </summary>
        public PredefinedEnumsEntity(IEntity parent, EnumType type) :
            base(parent, ToEnumTypeString(type))
        {
            this.enumType = type;
            // Members is still null at this point, so each case allocates the dictionary through
            // the ref parameter, and the allocation lands directly in the field. Each member
            // entity gets this instance as its parent.
            this.CreateEnumValueDictionary(type, ref this.Members);
            // The enum entity itself is declared with the Long type.
            this.SetDeclaredType(DeclaredType.GetLongType());
        }

        /// <summary>
        /// Always reports the entity as a type definition, whatever the enumeration is.
        /// </summary>
        public override bool IsTypeDefinition()
        {
            return true;
        }

        /// <summary>
        /// Finds a member by name without regard to case, because the lookup key is lowercased and
        /// every stored key is lowercase. For example, "VbOK", "vbok" and "VBOK" all become "vbok"
        /// and return the vbOK entity of VbMsgBoxResult. The binding context is not used.
        /// </summary>
        public override IEntity ResolveMember(IScopeName name, BindingContext bindingContext)
        {
            PredefinedEnumsMemberEntity value = null;

            // ToLower must match the lowercase keys written in CreateEnumValueDictionary. A key
            // stored with uppercase letters could never be found.
            if (this.Members.TryGetValue(name.Name.ToLower(), out value))
            {
                return value;
            }

            // An unknown member name gives null rather than an error, which leaves any error
            // reporting to the caller.
            return null;
        }

        /// <summary>
        /// Predefined enumerations have no default member, so this always returns null.
        /// </summary>
        public override IEntity ResolveDefaultMember(BindingContext bindingContext)
        {
            return null;
        }

        /// <summary>
        /// Returns a Variant variable that stands in for the enum name inside the current
        /// procedure. First it resolves the name in the procedure's scope. If that still yields
        /// this kind of enum entity, it declares a new IL local and registers it. Otherwise it
        /// expects the resolved entity to be an existing Variable. Only the FormShowConstants
        /// branches of the IL generators call it.
        /// </summary>
        private Variable FindVariable(ILGenerator g, CommonNode sourceLocation)
        {
            Procedure proc = sourceLocation.GetCurrentScope() as Procedure;
            // The current scope has to be a Procedure, because the variable is declared as an IL
            // local and added as a child of that procedure. Any other scope is passed to
            // EnsureNotNull with the Unexpected error.
            sourceLocation.EnsureNotNull(proc, StaticSemanticsError.Unexpected);

            // Resolving through the procedure lets a variable that has already been registered
            // under this name be found, instead of the enum entity.
            IEntity enums = proc.Resolve(this.GetNameByScopeName(), BindingContext.Default, sourceLocation);

            // The name still resolves to the predefined enum, so no variable exists yet. A new one
            // is created with the Variant type.
            if(enums is PredefinedEnumsEntity)
            {
                DeclaredType dtype = DeclaredType.GetVariantType();

                // Declares an IL local whose runtime type comes from the Variant declared type. It
                // is named after the entity, which lets the IL and the model variable share one
                // name.
                ILLocalVariable localVarInIL = g.DeclareVariable(dtype.GetRuntimeType(), this.GetName());

                Variable variable = new Variable(proc, this.GetName(), dtype, localVarInIL);

                // Registers the variable under the procedure's variable category, so the procedure
                // model holds it alongside its other variables.
                proc.AddChild(Procedure.CATEGORY_VARIABLE, variable, null);

                return variable;
            }

            // The name resolved to something other than the enum entity. Only a Variable is
            // accepted here, and anything else goes through EnsureNotNull with the Unexpected
            // error.
            Variable var = enums as Variable;
            sourceLocation.EnsureNotNull(var, StaticSemanticsError.Unexpected);

            return var;
        }

        /// <summary>
        /// Set assignment to an enumeration name is refused for every enum type with the NeedObject
        /// error.
        /// </summary>
        public override void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            throw new StaticSemanticsException(StaticSemanticsError.NeedObject, sourceLocation);
        }

        public override void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            switch (this.enumType)
            {
                case EnumType.T_FormShowConstants:
                    Variable var = this.FindVariable(g, sourceLocation);
                    // Passes null for the stack type instead of the caller's stackDType, so the
                    // variable decides its own type for the assignment, while the argument list
                    // and value node pass through unchanged.
                    var.GenerateLetIL(g, null, argList, valueNode, sourceLocation);
                    break;
                default:
                    throw new StaticSemanticsException(StaticSemanticsError.DoNotStoreConstValue, sourceLocation);
            }
        }

        /// <summary>
        /// The enum name takes no arguments of its own, so loading arguments emits nothing.
        /// </summary>
        public sealed override void GenerateLoadArgumentsIL(ILGenerator g, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
        }

        /// <summary>
        /// Emits IL that loads the enum name's value, and returns the declared type left on the
        /// stack, or null when nothing is pushed.
        /// </summary>
        public sealed override IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // Inside a member access expression nothing is loaded for the enum name itself. The
            // argument list must be empty, or DoNotCallVariable is raised, and null is returned as
            // the stack type.
            if (sourceLocation.Parent is MemberAccessExpressionNode)
            {
                this.EnsureEmptyArgumentList(StaticSemanticsError.DoNotCallVariable, g, argList, sourceLocation);
                return null;
            }

            switch (this.enumType)
            {
                case EnumType.T_FormShowConstants:
                    Variable var = this.FindVariable(g, sourceLocation);
                    return var.GenerateLoadIL(g, stackDType, argList, forByRefParameter, sourceLocation);
                default:
                    // Any other enumeration name used as a value outside member access is reported
                    // as DoNotCallModule.
                    throw new StaticSemanticsException(StaticSemanticsError.DoNotCallModule, sourceLocation);
            }
        }

        /// <summary>
        /// Mirrors GenerateLoadIL for a call. Inside member access it only checks the argument list
        /// and returns null. Otherwise FormShowConstants forwards the call to its variable, and
        /// every other enumeration raises DoNotCallModule.
        /// </summary>
        public override IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            // The same rule as in GenerateLoadIL: under a member access parent, passing any
            // argument list to the enum name raises DoNotCallVariable.
            if (sourceLocation.Parent is MemberAccessExpressionNode)
            {
                this.EnsureEmptyArgumentList(StaticSemanticsError.DoNotCallVariable, g, argList, sourceLocation);
                return null;
            }

            switch (this.enumType)
            {
                case EnumType.T_FormShowConstants:
                    Variable var = this.FindVariable(g, sourceLocation);
                    return var.GenerateCallIL(g, stackDType, argList, sourceLocation);
                default:
                    throw new StaticSemanticsException(StaticSemanticsError.DoNotCallModule, sourceLocation);
            }
        }

        /// <summary>
        /// Converts an enum value to the name the entity is registered under by dropping the "T_"
        /// prefix. For example, T_VbStrConv becomes "VbStrConv".
        /// </summary>
        private static string ToEnumTypeString(EnumType type)
        {
            switch (type)
            {
                case EnumType.T_FormShowConstants: return "FormShowConstants";
                case EnumType.T_VbAppWinStyle: return "VbAppWinStyle";
                case EnumType.T_VbCalendar: return "VbCalendar";
                case EnumType.T_VbCallType: return "VbCallType";
                case EnumType.T_VbCompareMethod: return "VbCompareMethod";
                case EnumType.T_VbDateTimeFormat: return "VbDateTimeFormat";
                case EnumType.T_VbDayOfWeek: return "VbDayOfWeek";
                case EnumType.T_VbFileAttribute: return "VbFileAttribute";
                case EnumType.T_VbFirstWeekOfYear: return "VbFirstWeekOfYear";
                case EnumType.T_VbIMEStatus: return "VbIMEStatus";
                case EnumType.T_VbMsgBoxResult: return "VbMsgBoxResult";
                case EnumType.T_VbMsgBoxStyle: return "VbMsgBoxStyle";
                case EnumType.T_VbQueryClose: return "VbQueryClose";
                case EnumType.T_VbStrConv: return "VbStrConv";
                case EnumType.T_VbTriState: return "VbTriState";
                case EnumType.T_VbVarType: return "VbVarType";
                // Every defined EnumType value has its own case, so only a value cast from an
                // undefined number reaches this branch.
                default: return "";
            }
        }

        /// <summary>
        /// Builds the member table for one enumeration. Each key is the lowercase form of the
        /// display name, and each entity carries the display name and the matching value from the
        /// runtime enum of the same name. The initial capacity in every case equals the number of
        /// entries added. Dictionary.Add throws on a duplicate key, so the keys within one case
        /// must stay distinct.
        /// </summary>
        private void CreateEnumValueDictionary(EnumType type, ref Dictionary<string, PredefinedEnumsMemberEntity> res)
        {
            switch (type)
            {
                case EnumType.T_FormShowConstants:
                    // The null-coalescing assignment allocates the dictionary only when the field
                    // is empty, which it always is when called from the constructor. The capacity
                    // of 2 matches the two members that follow.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(2);
                    res.Add("vbmodeless", new PredefinedEnumsMemberEntity(this, "vbModeless", FormShowConstants.vbModeless));
                    res.Add("vbmodal", new PredefinedEnumsMemberEntity(this, "vbModal", FormShowConstants.vbModal));
                    break;
                case EnumType.T_VbAppWinStyle:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(6);
                    res.Add("vbhide", new PredefinedEnumsMemberEntity(this, "vbHide", VbAppWinStyle.vbHide));
                    res.Add("vbnormalfocus", new PredefinedEnumsMemberEntity(this, "vbNormalFocus", VbAppWinStyle.vbNormalFocus));
                    res.Add("vbminimizedfocus", new PredefinedEnumsMemberEntity(this, "vbMinimizedFocus", VbAppWinStyle.vbMinimizedFocus));
                    res.Add("vbmaximizedfocus", new PredefinedEnumsMemberEntity(this, "vbMaximizedFocus", VbAppWinStyle.vbMaximizedFocus));
                    res.Add("vbnormalnofocus", new PredefinedEnumsMemberEntity(this, "vbNormalNoFocus", VbAppWinStyle.vbNormalNoFocus));
                    res.Add("vbminimizednofocus", new PredefinedEnumsMemberEntity(this, "vbMinimizedNoFocus", VbAppWinStyle.vbMinimizedNoFocus));
                    break;
                case EnumType.T_VbCalendar:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(2);
                    res.Add("vbcalgreg", new PredefinedEnumsMemberEntity(this, "vbCalGreg", VbCalendar.vbCalGreg));
                    res.Add("vbcalhijri", new PredefinedEnumsMemberEntity(this, "vbCalHijri", VbCalendar.vbCalHijri));
                    break;
                case EnumType.T_VbCallType:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(4);
                    // VbCallType display names begin with an uppercase "Vb", unlike the other
                    // enumerations, but the keys are still fully lowercase, so lookups are
                    // unaffected.
                    res.Add("vbmethod", new PredefinedEnumsMemberEntity(this, "VbMethod", VbCallType.VbMethod));
                    res.Add("vbget", new PredefinedEnumsMemberEntity(this, "VbGet", VbCallType.VbGet));
                    res.Add("vblet", new PredefinedEnumsMemberEntity(this, "VbLet", VbCallType.VbLet));
                    res.Add("vbset", new PredefinedEnumsMemberEntity(this, "VbSet", VbCallType.VbSet));
                    break;
                case EnumType.T_VbCompareMethod:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(3);
                    res.Add("vbbinarycompare", new PredefinedEnumsMemberEntity(this, "vbBinaryCompare", VbCompareMethod.vbBinaryCompare));
                    res.Add("vbtextcompare", new PredefinedEnumsMemberEntity(this, "vbTextCompare", VbCompareMethod.vbTextCompare));
                    res.Add("vbdatabasecompare", new PredefinedEnumsMemberEntity(this, "vbDatabaseCompare", VbCompareMethod.vbDatabaseCompare));
                    break;
                case EnumType.T_VbDateTimeFormat:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(5);
                    res.Add("vbgeneraldate", new PredefinedEnumsMemberEntity(this, "vbGeneralDate", VbDateTimeFormat.vbGeneralDate));
                    res.Add("vblongdate", new PredefinedEnumsMemberEntity(this, "vbLongDate", VbDateTimeFormat.vbLongDate));
                    res.Add("vbshortdate", new PredefinedEnumsMemberEntity(this, "vbShortDate", VbDateTimeFormat.vbShortDate));
                    res.Add("vblongtime", new PredefinedEnumsMemberEntity(this, "vbLongTime", VbDateTimeFormat.vbLongTime));
                    res.Add("vbshorttime", new PredefinedEnumsMemberEntity(this, "vbShortTime", VbDateTimeFormat.vbShortTime));
                    break;
                case EnumType.T_VbDayOfWeek:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(8);
                    // The capacity of 8 covers the system-default entry plus the seven weekday
                    // entries below.
                    res.Add("vbusesystemdayofweek", new PredefinedEnumsMemberEntity(this, "vbUseSystemDayOfWeek", VbDayOfWeek.vbUseSystemDayOfWeek));
                    res.Add("vbsunday", new PredefinedEnumsMemberEntity(this, "vbSunday", VbDayOfWeek.vbSunday));
                    res.Add("vbmonday", new PredefinedEnumsMemberEntity(this, "vbMonday", VbDayOfWeek.vbMonday));
                    res.Add("vbtuesday", new PredefinedEnumsMemberEntity(this, "vbTuesday", VbDayOfWeek.vbTuesday));
                    res.Add("vbwednesday", new PredefinedEnumsMemberEntity(this, "vbWednesday", VbDayOfWeek.vbWednesday));
                    res.Add("vbthursday", new PredefinedEnumsMemberEntity(this, "vbThursday", VbDayOfWeek.vbThursday));
                    res.Add("vbfriday", new PredefinedEnumsMemberEntity(this, "vbFriday", VbDayOfWeek.vbFriday));
                    res.Add("vbsaturday", new PredefinedEnumsMemberEntity(this, "vbSaturday", VbDayOfWeek.vbSaturday));
                    break;
                case EnumType.T_VbFileAttribute:
                    // Eight file attribute entries, matching the capacity passed above.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(8);
                    res.Add("vbnormal", new PredefinedEnumsMemberEntity(this, "vbNormal", VbFileAttribute.vbNormal));
                    res.Add("vbreadonly", new PredefinedEnumsMemberEntity(this, "vbReadOnly", VbFileAttribute.vbReadOnly));
                    res.Add("vbhidden", new PredefinedEnumsMemberEntity(this, "vbHidden", VbFileAttribute.vbHidden));
                    res.Add("vbsystem", new PredefinedEnumsMemberEntity(this, "vbSystem", VbFileAttribute.vbSystem));
                    res.Add("vbvolume", new PredefinedEnumsMemberEntity(this, "vbVolume", VbFileAttribute.vbVolume));
                    res.Add("vbdirectory", new PredefinedEnumsMemberEntity(this, "vbDirectory", VbFileAttribute.vbDirectory));
                    res.Add("vbarchive", new PredefinedEnumsMemberEntity(this, "vbArchive", VbFileAttribute.vbArchive));
                    res.Add("vbalias", new PredefinedEnumsMemberEntity(this, "vbAlias", VbFileAttribute.vbAlias));
                    break;
                case EnumType.T_VbFirstWeekOfYear:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(4);
                    res.Add("vbusesystem", new PredefinedEnumsMemberEntity(this, "vbUseSystem", VbFirstWeekOfYear.vbUseSystem));
                    res.Add("vbfirstjan1", new PredefinedEnumsMemberEntity(this, "vbFirstJan1", VbFirstWeekOfYear.vbFirstJan1));
                    res.Add("vbfirstfourdays", new PredefinedEnumsMemberEntity(this, "vbFirstFourDays", VbFirstWeekOfYear.vbFirstFourDays));
                    res.Add("vbfirstfullweek", new PredefinedEnumsMemberEntity(this, "vbFirstFullWeek", VbFirstWeekOfYear.vbFirstFullWeek));
                    break;
                case EnumType.T_VbIMEStatus:
                    // Twenty entries follow, in pairs of a short name and a "Mode" name. Each name
                    // gets its own entity with its own value from the runtime VbIMEStatus.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(20);
                    res.Add("vbimenoop", new PredefinedEnumsMemberEntity(this, "vbIMENoOp", VbIMEStatus.vbIMENoOp));
                    res.Add("vbimemodenocontrol", new PredefinedEnumsMemberEntity(this, "vbIMEModeNoControl", VbIMEStatus.vbIMEModeNoControl));
                    res.Add("vbimeon", new PredefinedEnumsMemberEntity(this, "vbIMEOn", VbIMEStatus.vbIMEOn));
                    res.Add("vbimemodeon", new PredefinedEnumsMemberEntity(this, "vbIMEModeOn", VbIMEStatus.vbIMEModeOn));
                    res.Add("vbimeoff", new PredefinedEnumsMemberEntity(this, "vbIMEOff", VbIMEStatus.vbIMEOff));
                    res.Add("vbimemodeoff", new PredefinedEnumsMemberEntity(this, "vbIMEModeOff", VbIMEStatus.vbIMEModeOff));
                    res.Add("vbimedisable", new PredefinedEnumsMemberEntity(this, "vbIMEDisable", VbIMEStatus.vbIMEDisable));
                    res.Add("vbimemodedisable", new PredefinedEnumsMemberEntity(this, "vbIMEModeDisable", VbIMEStatus.vbIMEModeDisable));
                    res.Add("vbimehiragana", new PredefinedEnumsMemberEntity(this, "vbIMEHiragana", VbIMEStatus.vbIMEHiragana));
                    res.Add("vbimemodehiragana", new PredefinedEnumsMemberEntity(this, "vbIMEModeHiragana", VbIMEStatus.vbIMEModeHiragana));
                    res.Add("vbimekatakanadbl", new PredefinedEnumsMemberEntity(this, "vbIMEKatakanaDbl", VbIMEStatus.vbIMEKatakanaDbl));
                    res.Add("vbimemodekatakana", new PredefinedEnumsMemberEntity(this, "vbIMEModeKatakana", VbIMEStatus.vbIMEModeKatakana));
                    res.Add("vbimekatakanasng", new PredefinedEnumsMemberEntity(this, "vbIMEKatakanaSng", VbIMEStatus.vbIMEKatakanaSng));
                    res.Add("vbimemodekatakanahalf", new PredefinedEnumsMemberEntity(this, "vbIMEModeKatakanaHalf", VbIMEStatus.vbIMEModeKatakanaHalf));
                    res.Add("vbimealphadbl", new PredefinedEnumsMemberEntity(this, "vbIMEAlphaDbl", VbIMEStatus.vbIMEAlphaDbl));
                    res.Add("vbimemodealphafull", new PredefinedEnumsMemberEntity(this, "vbIMEModeAlphaFull", VbIMEStatus.vbIMEModeAlphaFull));
                    res.Add("vbimealphasng", new PredefinedEnumsMemberEntity(this, "vbIMEAlphaSng", VbIMEStatus.vbIMEAlphaSng));
                    res.Add("vbimemodealpha", new PredefinedEnumsMemberEntity(this, "vbIMEModeAlpha", VbIMEStatus.vbIMEModeAlpha));
                    res.Add("vbimemodehangulfull", new PredefinedEnumsMemberEntity(this, "vbIMEModeHangulFull", VbIMEStatus.vbIMEModeHangulFull));
                    res.Add("vbimemodehangul", new PredefinedEnumsMemberEntity(this, "vbIMEModeHangul", VbIMEStatus.vbIMEModeHangul));
                    break;
                case EnumType.T_VbMsgBoxResult:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(7);
                    res.Add("vbok", new PredefinedEnumsMemberEntity(this, "vbOK", VbMsgBoxResult.vbOK));
                    res.Add("vbcancel", new PredefinedEnumsMemberEntity(this, "vbCancel", VbMsgBoxResult.vbCancel));
                    res.Add("vbabort", new PredefinedEnumsMemberEntity(this, "vbAbort", VbMsgBoxResult.vbAbort));
                    res.Add("vbretry", new PredefinedEnumsMemberEntity(this, "vbRetry", VbMsgBoxResult.vbRetry));
                    res.Add("vbignore", new PredefinedEnumsMemberEntity(this, "vbIgnore", VbMsgBoxResult.vbIgnore));
                    res.Add("vbyes", new PredefinedEnumsMemberEntity(this, "vbYes", VbMsgBoxResult.vbYes));
                    res.Add("vbno", new PredefinedEnumsMemberEntity(this, "vbNo", VbMsgBoxResult.vbNo));
                    break;
                case EnumType.T_VbMsgBoxStyle:
                    // Twenty message box style entries follow. Button sets, icons, default
                    // buttons, modality and the extra flags all share one dictionary.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(20);
                    res.Add("vbokonly", new PredefinedEnumsMemberEntity(this, "vbOKOnly", VbMsgBoxStyle.vbOKOnly));
                    res.Add("vbokcancel", new PredefinedEnumsMemberEntity(this, "vbOKCancel", VbMsgBoxStyle.vbOKCancel));
                    res.Add("vbabortretryignore", new PredefinedEnumsMemberEntity(this, "vbAbortRetryIgnore", VbMsgBoxStyle.vbAbortRetryIgnore));
                    res.Add("vbyesnocancel", new PredefinedEnumsMemberEntity(this, "vbYesNoCancel", VbMsgBoxStyle.vbYesNoCancel));
                    res.Add("vbyesno", new PredefinedEnumsMemberEntity(this, "vbYesNo", VbMsgBoxStyle.vbYesNo));
                    res.Add("vbretrycancel", new PredefinedEnumsMemberEntity(this, "vbRetryCancel", VbMsgBoxStyle.vbRetryCancel));
                    res.Add("vbcritical", new PredefinedEnumsMemberEntity(this, "vbCritical", VbMsgBoxStyle.vbCritical));
                    res.Add("vbquestion", new PredefinedEnumsMemberEntity(this, "vbQuestion", VbMsgBoxStyle.vbQuestion));
                    res.Add("vbexclamation", new PredefinedEnumsMemberEntity(this, "vbExclamation", VbMsgBoxStyle.vbExclamation));
                    res.Add("vbinformation", new PredefinedEnumsMemberEntity(this, "vbInformation", VbMsgBoxStyle.vbInformation));
                    res.Add("vbdefaultbutton1", new PredefinedEnumsMemberEntity(this, "vbDefaultButton1", VbMsgBoxStyle.vbDefaultButton1));
                    res.Add("vbdefaultbutton2", new PredefinedEnumsMemberEntity(this, "vbDefaultButton2", VbMsgBoxStyle.vbDefaultButton2));
                    res.Add("vbdefaultbutton3", new PredefinedEnumsMemberEntity(this, "vbDefaultButton3", VbMsgBoxStyle.vbDefaultButton3));
                    res.Add("vbdefaultbutton4", new PredefinedEnumsMemberEntity(this, "vbDefaultButton4", VbMsgBoxStyle.vbDefaultButton4));
                    res.Add("vbapplicationmodal", new PredefinedEnumsMemberEntity(this, "vbApplicationModal", VbMsgBoxStyle.vbApplicationModal));
                    res.Add("vbsystemmodal", new PredefinedEnumsMemberEntity(this, "vbSystemModal", VbMsgBoxStyle.vbSystemModal));
                    res.Add("vbmsgboxhelpbutton", new PredefinedEnumsMemberEntity(this, "vbMsgBoxHelpButton", VbMsgBoxStyle.vbMsgBoxHelpButton));
                    res.Add("vbmsgboxright", new PredefinedEnumsMemberEntity(this, "vbMsgBoxRight", VbMsgBoxStyle.vbMsgBoxRight));
                    res.Add("vbmsgboxrtlreading", new PredefinedEnumsMemberEntity(this, "vbMsgBoxRtlReading", VbMsgBoxStyle.vbMsgBoxRtlReading));
                    res.Add("vbmsgboxsetforeground", new PredefinedEnumsMemberEntity(this, "vbMsgBoxSetForeground", VbMsgBoxStyle.vbMsgBoxSetForeground));
                    break;
                case EnumType.T_VbQueryClose:
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(5);
                    res.Add("vbappwindows", new PredefinedEnumsMemberEntity(this, "vbAppWindows", VbQueryClose.vbAppWindows));
                    res.Add("vbformmdiform", new PredefinedEnumsMemberEntity(this, "vbFormMDIForm", VbQueryClose.vbFormMDIForm));
                    res.Add("vbformcode", new PredefinedEnumsMemberEntity(this, "vbFormCode", VbQueryClose.vbFormCode));
                    res.Add("vbformcontrolmenu", new PredefinedEnumsMemberEntity(this, "vbFormControlMenu", VbQueryClose.vbFormControlMenu));
                    res.Add("vbapptaskmanager", new PredefinedEnumsMemberEntity(this, "vbAppTaskManager", VbQueryClose.vbAppTaskManager));
                    break;
                case EnumType.T_VbStrConv:
                    // Nine string conversion entries follow, matching the capacity.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(9);
                    res.Add("vbuppercase", new PredefinedEnumsMemberEntity(this, "vbUpperCase", VbStrConv.vbUpperCase));
                    res.Add("vblowercase", new PredefinedEnumsMemberEntity(this, "vbLowerCase", VbStrConv.vbLowerCase));
                    res.Add("vbpropercase", new PredefinedEnumsMemberEntity(this, "vbProperCase", VbStrConv.vbProperCase));
                    res.Add("vbwide", new PredefinedEnumsMemberEntity(this, "vbWide", VbStrConv.vbWide));
                    res.Add("vbnarrow", new PredefinedEnumsMemberEntity(this, "vbNarrow", VbStrConv.vbNarrow));
                    res.Add("vbkatakana", new PredefinedEnumsMemberEntity(this, "vbKatakana", VbStrConv.vbKatakana));
                    res.Add("vbhiragana", new PredefinedEnumsMemberEntity(this, "vbHiragana", VbStrConv.vbHiragana));
                    res.Add("vbunicode", new PredefinedEnumsMemberEntity(this, "vbUnicode", VbStrConv.vbUnicode));
                    res.Add("vbfromunicode", new PredefinedEnumsMemberEntity(this, "vbFromUnicode", VbStrConv.vbFromUnicode));
                    break;
                case EnumType.T_VbTriState:
                    // Three entries follow, one per constant of VbTriState.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(3);
                    res.Add("vbusedefault", new PredefinedEnumsMemberEntity(this, "vbUseDefault", VbTriState.vbUseDefault));
                    res.Add("vbtrue", new PredefinedEnumsMemberEntity(this, "vbTrue", VbTriState.vbTrue));
                    res.Add("vbfalse", new PredefinedEnumsMemberEntity(this, "vbFalse", VbTriState.vbFalse));
                    break;
                case EnumType.T_VbVarType:
                    // Nineteen variant type entries follow, matching the capacity. Every key is
                    // unique, which Dictionary.Add requires.
                    res = res ?? new Dictionary<string, PredefinedEnumsMemberEntity>(19);
                    res.Add("vbempty", new PredefinedEnumsMemberEntity(this, "vbEmpty", VbVarType.vbEmpty));
                    res.Add("vbnull", new PredefinedEnumsMemberEntity(this, "vbNull", VbVarType.vbNull));
                    res.Add("vbinteger", new PredefinedEnumsMemberEntity(this, "vbInteger", VbVarType.vbInteger));
                    res.Add("vblong", new PredefinedEnumsMemberEntity(this, "vbLong", VbVarType.vbLong));
                    res.Add("vblonglong", new PredefinedEnumsMemberEntity(this, "vbLongLong", VbVarType.vbLongLong));
                    res.Add("vbsingle", new PredefinedEnumsMemberEntity(this, "vbSingle", VbVarType.vbSingle));
                    res.Add("vbdouble", new PredefinedEnumsMemberEntity(this, "vbDouble", VbVarType.vbDouble));
                    res.Add("vbcurrency", new PredefinedEnumsMemberEntity(this, "vbCurrency", VbVarType.vbCurrency));
                    res.Add("vbdate", new PredefinedEnumsMemberEntity(this, "vbDate", VbVarType.vbDate));
                    res.Add("vbstring", new PredefinedEnumsMemberEntity(this, "vbString", VbVarType.vbString));
                    res.Add("vbobject", new PredefinedEnumsMemberEntity(this, "vbObject", VbVarType.vbObject));
                    res.Add("vberror", new PredefinedEnumsMemberEntity(this, "vbError", VbVarType.vbError));
                    res.Add("vbboolean", new PredefinedEnumsMemberEntity(this, "vbBoolean", VbVarType.vbBoolean));
                    res.Add("vbvariant", new PredefinedEnumsMemberEntity(this, "vbVariant", VbVarType.vbVariant));
                    res.Add("vbdataobject", new PredefinedEnumsMemberEntity(this, "vbDataObject", VbVarType.vbDataObject));
                    res.Add("vbdecimal", new PredefinedEnumsMemberEntity(this, "vbDecimal", VbVarType.vbDecimal));
                    res.Add("vbbyte", new PredefinedEnumsMemberEntity(this, "vbByte", VbVarType.vbByte));
                    res.Add("vbuserdefinedtype", new PredefinedEnumsMemberEntity(this, "vbUserDefinedType", VbVarType.vbUserDefinedType));
                    res.Add("vbarray", new PredefinedEnumsMemberEntity(this, "vbArray", VbVarType.vbArray));
                    break;
            }
        }
    }
}
