/*
 * Reports semantic errors found while compiling VBA from the syntax tree. An instance holds either
 * one cause with the tree node where it was found, or, with cause Errors, a list of child
 * exceptions and a book name. Analysis code throws single errors through Ensure and EnsureNotNull.
 * The module name and line number are found by walking up from the node to the nearest CommonNode
 * and asking for its scope. There are two outputs: CreateMessage builds a Japanese message with
 * CreateSingleMessage for each child, and WriteTo builds one English diagnostic line per exception
 * with CreateErrorInfo.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using VBARuntime.Runtime;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Util;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// 静的意味解析時の例外。
    /// </summary>
    /// <remarks>
    /// ここに定義したエラー番号は、Excel VBA準拠ではないので使ってはならない。
    /// エラー番号は、-2 (任意のユーザー定義エラー) とすること。
    /// </remarks>
    public class StaticSemanticsException : VBARuntimeException
    {
        /// <summary>例外が発生した原因。</summary>
        public StaticSemanticsError CauseError { get; private set; }

        /// <summary>例外が発生したときに解析していたノード。</summary>
        internal ITree CauseNode { get; private set; }

        /// <summary>この例外に含まれる複数の例外。</summary>
        List<StaticSemanticsException> staticSemanticsExceptions;

        /// <summary>ブック名（ログ用）。Debug用。</summary>
        string bookNameForLog = string.Empty;


        /// <summary>
        /// StaticSemanticsExceptionオブジェクトを初期化する。
        /// </summary>
        /// <param name="causeError">例外発生の原因。</param>
        /// <param name="causeNode">例外発生の原因となったノード。</param>
        internal StaticSemanticsException(StaticSemanticsError causeError, ITree causeNode)
            : base(-2, GetModuleName(causeNode), GetLineNumber(causeNode))
        {
            // By the time the body runs, the base call has already resolved the module name and
            // line number from causeNode. With no enclosing module, the name is null and the line
            // falls back to the inner line number; both are empty (null and 0) only for a null
            // node.
            this.CauseError = causeError;
            this.CauseNode = causeNode;
        }

        /// <summary>
        /// StaticSemanticsExceptionオブジェクトを初期化する。
        /// </summary>
        /// <param name="staticSemanticsExceptions">例外群。</param>
        /// <param name="bookNameForLog">ブック名。</param>
        internal StaticSemanticsException(List<StaticSemanticsException> staticSemanticsExceptions, string bookNameForLog )
            : base(-2, null, 0)
        {
            // The aggregate form has no node, so it carries no location of its own. The Errors
            // cause is the marker that CreateMessage and CreateErrorInfo check to treat this
            // instance as a container of the listed children.
            this.CauseError = StaticSemanticsError.Errors;
            this.CauseNode = null;
            this.staticSemanticsExceptions = staticSemanticsExceptions;
            // A non-empty book name adds a header line in both CreateMessage and
            // WriteTo(StringBuilder).
            this.bookNameForLog = bookNameForLog;
        }

        /// <summary>
        /// エラーメッセージを作成して返す。
        /// </summary>
        /// <returns>作成されたエラーメッセージ。</returns>
        public string CreateErrorMessage()
        {
            // Each cause maps to one fixed message. The first three causes return short numeric
            // code strings instead of text, and any cause not listed falls to the default and
            // returns "-1". RequireProcedure and NeedSubFunctionOrProperty produce the same text.
            switch (this.CauseError)
            {
            case StaticSemanticsError.Unexpected:                 return "001";
            case StaticSemanticsError.NotImplemented:             return "002";
            case StaticSemanticsError.Errors:                     return "003";
            case StaticSemanticsError.CandidateIdentifier:        return "識別子が必要です。";
            case StaticSemanticsError.CandidateExpression:        return "式が必要です。";
            case StaticSemanticsError.CandidateVariable:          return "変数が必要です。";
            case StaticSemanticsError.Candidate0or1:              return "0または1を指定する必要があります。";
            case StaticSemanticsError.CandidateCharacter:         return "文字が必要です。";
            case StaticSemanticsError.CandidateObjectOrDataType:  return "オブジェクトまたはデータ型が必要です。";
            case StaticSemanticsError.InvalidReference:           return "参照が不正です。";
            case StaticSemanticsError.NeedObject:                 return "オブジェクトが必要です。";
            case StaticSemanticsError.UndefinedVariable:          return "変数が定義されていません。";
            case StaticSemanticsError.DoNotStoreConstValue:       return "定数に値を代入することはできません。";
            case StaticSemanticsError.DoNotCallVariable:          return "変数ではなくプロシージャを指定してください。";
            case StaticSemanticsError.DoNotCallModule:            return "モジュールではなく、変数またはプロシージャを指定してください。";
            case StaticSemanticsError.DoNotCallEnum:              return "Enum 型ではなく、変数またはプロシージャを指定してください。";
            case StaticSemanticsError.UndefinedUDT:               return "ユーザー定義型が定義されていません。";
            case StaticSemanticsError.InvalidExitFunction:        return "Sub や Property 内では Exit Function を使用できません。";
            case StaticSemanticsError.InvalidExitSub :            return "Function や Property 内では Exit Sub を使用できません。";
            case StaticSemanticsError.InvalidExitProperty:        return "Sub や Function 内では Exit Property を使用できません。";
            case StaticSemanticsError.NotFoundMethod:             return "メソッドまたはメンバーが見つかりません。";
            case StaticSemanticsError.InvalidForEachVariable:     return "For Each 変数は、バリアント型またはオブジェクト型でなければなりません。";
            case StaticSemanticsError.InvalidNextVariable:        return "Next で指定された変数が正しくありません。";
            case StaticSemanticsError.ReadonlyProperty:           return "値の取得のみ可能なプロパティに、値を設定することはできません。";
            case StaticSemanticsError.InvalidProperty:            return "プロパティの使い方が正しくありません。";
            case StaticSemanticsError.NotFoundNamedArgument:      return "名前付き引数が見つかりません。";
            case StaticSemanticsError.DuplicatedNamedArgument:    return "同名の名前付き引数が、既に指定されています。";
            case StaticSemanticsError.RequiredArgument:           return "引数を省略できません。";
            case StaticSemanticsError.NoNamedArgumentInParamArray: return "ParamArray 内の引数が、名前付き引数ではありません。";
            case StaticSemanticsError.InvalidParameter:           return "引数の数が一致しません。";
            case StaticSemanticsError.DuplicationDeclaration:     return "同じスコープ内で宣言が重複しています";
            case StaticSemanticsError.NotFoundLabel:              return "ラベルが定義されていません。";
            case StaticSemanticsError.NotFoundLoop:               return "Do と対応する Loop がありません。";
            case StaticSemanticsError.NotFoundIf:                 return "Else と対応する If がありません。";
            case StaticSemanticsError.NotDoLoop:                  return "Do ～ Loop 内に、対応する Exit Do がありません。";
            case StaticSemanticsError.NotForNext:                 return "For ～ Next 内に、対応する Exit For がありません。";
            case StaticSemanticsError.DuplicatedArrayDeclaration: return "配列が既に宣言されています。";
            case StaticSemanticsError.CannotCoerceToArray:        return "配列に代入することができません。";
            case StaticSemanticsError.CannotCoerceToVariant:      return "固定長文字列の配列やユーザ定義の配列を、バリアント型の変数に代入することができません。";
            case StaticSemanticsError.SyntaxError:                return "構文エラー";
            case StaticSemanticsError.InvalidModule:              return "モジュールが正しくありません。";
            case StaticSemanticsError.InvalidFixedStringLength:   return "固定長文字列の長さが正しくありません。";
            case StaticSemanticsError.NumberOverflow:             return "オーバーフローしました。";
            case StaticSemanticsError.InvalidNew:                 return "New の使い方が正しくありません。";
            case StaticSemanticsError.InvalidMe:                  return "Me の使い方が正しくありません。";
            case StaticSemanticsError.PrivateTypeInPublicProcedure:return "Private の列挙型やユーザー定義型を、Public プロシージャの引数、戻り値、Public メンバー、Public ユーザー定義型のメンバーとして使用することはできません。";
            case StaticSemanticsError.ByValTypeParameter:         return "ユーザー定義型を ByVal 引数として渡すことはできません。";
            case StaticSemanticsError.RequireObjectModule:        return "クラスモジュールでのみ有効です。";
            case StaticSemanticsError.RequirePublicObjectModuleUDT: return "Public クラスモジュール内のユーザ定義型に限り、変数や引数に渡すことができます。";
            case StaticSemanticsError.ByRefParameterTypeMismatch: return "ByRef 引数の型が一致しません。";
            case StaticSemanticsError.ParameterTypeMismatch:      return "型が一致しません。配列またはユーザー定義型を指定してください。";
            case StaticSemanticsError.EventParameterMismatch:     return "プロシージャの宣言が、継承元のプロシージャまたはイベントの宣言と一致していません。";
            case StaticSemanticsError.TypeMismatch:               return "型が一致しません。";
            case StaticSemanticsError.RequireImplementsProcedure: return "クラスモジュールにはインターフェースが必要です。";
            case StaticSemanticsError.RequireConstExpression:     return "定数式が必要です。";
            case StaticSemanticsError.RequireProcedure:           return "Sub、Function、Property のいずれかが必要です。";
            case StaticSemanticsError.RequireFunctionOrVariable:  return "Function または変数が必要です。";
            case StaticSemanticsError.DuplicatedOptionStatement:  return "同じ Option ステートメントが既に宣言されています。";
            case StaticSemanticsError.NotFoundArray:              return "配列が必要です。";
            case StaticSemanticsError.TypeSuffixMismatch:         return "型宣言文字と、宣言された型が一致しません。";
            case StaticSemanticsError.UnSupportedAutomationType:  return "このオートメーションタイプはサポートされていません。";
            case StaticSemanticsError.RequireUDTMember:           return "ユーザー定義型にはメンバーが必要です。";
            case StaticSemanticsError.DuplicatedName :            return "同じ名前が重複しています。";
            case StaticSemanticsError.CircularModuleDependencies:   return "モジュール間で循環参照が発生しています。";
            case StaticSemanticsError.InvalidConstType:             return "定数の型が不正です。";
            case StaticSemanticsError.CannotChangeArrayElementType: return "配列要素の型を変更することはできません。";
            case StaticSemanticsError.DuplicatedDefTypeStatement:   return "暗黙的定義ステートメント（Def...）が重複しています。";
            case StaticSemanticsError.InvalidImplements:            return "Implements のインタフェースが正しくありません。";
            case StaticSemanticsError.NeedSubFunctionOrProperty:    return "Sub、Function、Property のいずれかが必要です。";
            case StaticSemanticsError.IllegalUseOfAddressOf:        return "AddressOf の使い方が正しくありません。";
            case StaticSemanticsError.RequireVariantOrObjectForLExpression: return "左辺式における関数呼び出しは、バリアント型またはオブジェクト型の値を返さなければなりません。";
            case StaticSemanticsError.InvalidEvent:                 return "イベント名が不正です。";
            case StaticSemanticsError.NotFoundEvent:                return "イベントが見つかりません。";
            default:
                return "-1";
            }
        }

        /// <summary>
        /// メッセージを作成して返す。
        /// </summary>
        /// <returns>作成されたメッセージ。</returns>
        public override string CreateMessage()
        {
            // The message is laid out as an optional book-name line, a fixed heading, a blank
            // line, the "[詳細情報]" section title, and then the details.
            var writer = new StringBuilder();
            if (bookNameForLog.Length > 0)
            {
                writer.Append("ブック名：").AppendLine(bookNameForLog);
            }
            writer.AppendLine("マクロのコンパイル中にエラーが発生しました。");
            writer.AppendLine();

            writer.AppendLine("[詳細情報]");
            // For the aggregate, each child is written with a blank line after it. A child that is
            // itself an aggregate would print only its code string, because CreateSingleMessage
            // does not expand nested lists.
            if (this.CauseError == StaticSemanticsError.Errors)
            {
                foreach (var exp in this.staticSemanticsExceptions)
                {
                    exp.CreateSingleMessage(writer);
                    writer.AppendLine();
                }
            }
            else
            {
                this.CreateSingleMessage(writer);
            }
            return writer.ToString();
        }

        /// <summary>
        /// 条件が成り立つことを調べる。
        /// </summary>
        /// <param name="condition">成り立つかを調べる条件。</param>
        /// <param name="errorCode">成り立たないときに設定するエラーコード。</param>
        /// <param name="causeNode">成り立たず例外を発生したときの原因となったノード。</param>
        internal static void Ensure(bool condition, StaticSemanticsError errorCode, ITree causeNode)
        {
            // Callers evaluate the condition before calling. On failure, the thrown exception's
            // location comes from causeNode through the first constructor.
            if (!condition)
            {
                throw new StaticSemanticsException(errorCode, causeNode);
            }
        }

        /// <summary>
        /// オブジェクトがNULLでないことを調べる。
        /// </summary>
        /// <param name="obj">NULLでないかを調べるオブジェクト。</param>
        /// <param name="errorCode">objがNULLのときに設定するエラーコード。</param>
        /// <param name="causeNode">成り立たず例外を発生したときの原因となったノード。</param>
        internal static void EnsureNotNull(object obj, StaticSemanticsError errorCode, ITree causeNode)
        {
            // A null obj throws errorCode at causeNode. Any non-null value passes, whatever its
            // type.
            Ensure(obj != null, errorCode, causeNode);
        }

        /// <summary>
        /// 指定したノードに関連するCommonNodeオブジェクトを探す。
        /// </summary>
        /// <param name="node">ツリー内をさかのぼって検索して、一致するものを探すノード。</param>
        /// <returns>見つけたCommonNodeオブジェクト。見つからないときはnull。</returns>
        private static CommonNode GetCommonNode(ITree node)
        {
            // The walk starts at the node itself and climbs through parents. It returns the
            // nearest CommonNode, because only that type offers GetCurrentScope; it returns null
            // once it passes the root.
            while (node != null)
            {
                if (node is CommonNode)  return node as CommonNode;
                node = node.Parent;
            }
            return null;
        }

        /// <summary>
        /// 指定したノードに関連するModuleオブジェクトを探す。
        /// </summary>
        /// <param name="node">関連するオブジェクトがあるノード。</param>
        /// <returns>見つけたModuleオブジェクト。見つからないときはnull。</returns>
        private static Module GetModule(ITree node)
        {
            var common = GetCommonNode(node);
            if (common == null) return null;

            // A module scope is returned as is. A procedure scope resolves to its module through
            // GetModule, and any other kind of scope gives null.
            var scope = common.GetCurrentScope();
            if (scope is Module)    return scope as Module;
            if (scope is Procedure) return (scope as Procedure).GetModule();
            return null;
        }

        /// <summary>
        /// 指定したノードに関連するモジュールの名前を返す。
        /// </summary>
        /// <param name="node">関連するモジュールを見つけるノード。</param>
        /// <returns>見つけたモジュールの名前。見つからないときはnull。</returns>
        private static string GetModuleName(ITree node)
        {
            // This runs inside the base-constructor call, so it must not throw. A null node or a
            // node with no module gives a null name.
            if (node == null) return null;
            var module = GetModule(node);
            return module != null ? module.GetName() : null;
        }

        /// <summary>
        /// 指定したノードに関連するVBAソースコードの行番号を返す。
        /// </summary>
        /// <param name="node">行番号を見つけるノード。</param>
        /// <returns>見つけた行番号。見つからないときは0。</returns>
        private static int GetLineNumber(ITree node)
        {
            if (node == null) return 0;
            var module = GetModule(node);
            // With a module, its GetUserLineNumber maps the node to the line the user sees.
            // Without one, the raw inner line number from CompilerUtil is used.
            return module == null ? CompilerUtil.GetInnerLineNumber(node) : module.GetUserLineNumber(node);
        }

        /// <summary>
        /// StringBuilderの文字列を作成する。
        /// </summary>
        /// <param name="writer">作成した文字列を設定するStringBuilderオブジェクト。</param>
        public void CreateSingleMessage(StringBuilder writer)
        {
            // The cause line is always written. The "位置：" location line follows only when there is
            // a cause node, which is never the case for the aggregate.
            writer.Append("原因：");
            writer.AppendLine(this.CreateErrorMessage());

            var node = this.CauseNode;
            if (node != null)
            {
                writer.Append("位置：");

                var common = GetCommonNode(node);
                Module module = null;
                if (common != null)
                {
                    // For a procedure scope, the module comes from GetModule, so the location
                    // reads Module::Procedure(). For a module-only scope it reads just the module
                    // name.
                    module = common.GetCurrentScope() as Module;
                    var procedure = common.GetCurrentScope() as Procedure;
                    if (procedure != null)
                    {
                        module = procedure.GetModule();
                    }
                    if (module != null)
                    {
                        writer.Append(module.GetName());
                    }
                    if (procedure != null)
                    {
                        if (module != null)
                        {
                            // The "::" separator appears only when both a module and a procedure
                            // were found.
                            writer.Append("::");
                        }
                        writer.Append(procedure.GetName());
                        writer.Append("()");
                    }
                }
                // The line number is computed the same way as in GetLineNumber.
                var userlineno = module != null ? module.GetUserLineNumber(node) : CompilerUtil.GetInnerLineNumber(node);
                if (userlineno > 0)
                {
                    writer.AppendFormat(" {0}[{1}]行目", userlineno, CompilerUtil.GetInnerLineNumber(node));
                }

                // A simple-name node shows its identifier's Name. Other nodes show their Text,
                // except when that Text equals the node's class name, in which case no text is
                // shown.
                SimpleNameExpressionNode n = node as SimpleNameExpressionNode;
                String text = null;
                if (n != null)
                {
                    text = n.GetSimpleName().Name;
                }
                else if (node.Text != null && node.Text != node.GetType().Name)
                {
                    text = node.Text;
                }
                if (text != null)
                {
                    writer.Append(" (\"");
                    // The text is passed through CompilerUtil.ToSingleLineString before it is
                    // quoted, so the location stays on one output line.
                    writer.Append(CompilerUtil.ToSingleLineString(text));
                    writer.Append("\")");
                }
                writer.AppendLine();
            }
        }

        /// <summary>
        /// 指定したTextWriterに文字列を書き出す。
        /// </summary>
        /// <param name="writer">文字列を書き出すTextWriterオブジェクト。</param>
        public void WriteTo(TextWriter writer)
        {
            // The text is built in a buffer first, so nothing, not even an empty line, reaches the
            // TextWriter when there is no content.
            var buf = new StringBuilder();

            this.WriteTo(buf);
            if (0 < buf.Length)  writer.WriteLine(buf);
        }

        public void WriteTo(StringBuilder writer)
        {
            // buf is a scratch buffer reused for every entry; CreateErrorInfo clears it at the
            // start of each call.
            var buf = new StringBuilder();

            if (bookNameForLog.Length > 0)
            {
                writer.Append("BookName: ").AppendLine(bookNameForLog);
            }

            // Children come first, one line each, then this exception itself. For an aggregate,
            // its own entry comes out empty and is dropped. For a single error, the list is null,
            // so only its own line appears.
            if (this.staticSemanticsExceptions != null)
            {
                foreach (var exp in this.staticSemanticsExceptions)
                {
                    this.CreateErrorInfo(exp, buf);
                    // Aggregate children leave the buffer empty and are skipped here.
                    if (0 < buf.Length)  writer.AppendLine(buf.ToString());
                }
            }

            this.CreateErrorInfo(this, buf);
            if (0 < buf.Length)  writer.AppendLine(buf.ToString());
        }

        private void CreateErrorInfo(StaticSemanticsException e, StringBuilder text)
        {
            // Clearing the buffer first means a skipped aggregate leaves it empty, and the
            // caller's length check then drops it.
            text.Length = 0;

            if (StaticSemanticsError.Errors == e.CauseError) return;

            // The line reads "Compile Error: <enum name>", followed by Module, Procedure, Line,
            // InnerLine, NodeName and NodeText segments, each after ": ". Each segment appears
            // only when its data exists.
            text.Append("Compile Error: ");
            text.Append(e.CauseError.ToString());

            var node = e.CauseNode;
            if (node != null)
            {
                var common = GetCommonNode(node);
                Module module = null;
                if (common != null)
                {
                    // As in the message path, a module-scoped node names its module; a procedure's
                    // module comes from the procedure's parent.
                    module = common.GetCurrentScope() as Module;
                    var procedure = common.GetCurrentScope() as Procedure;
                    if (procedure != null)
                    {
                        module = procedure.GetParent() as Module;
                    }
                    if (module != null)
                    {
                        text.Append(": Module=");
                        text.Append(module.GetName());
                    }
                    if (procedure != null)
                    {
                        text.Append(": Procedure=");
                        text.Append(procedure.GetName());
                    }
                }
                var inner = CompilerUtil.GetInnerLineNumber(node);
                var userlineno = (null != module) ? module.InnerLineToUserLine(inner) : inner;
                text.Append(": Line=");
                text.Append(userlineno.ToString());
                text.Append(": InnerLine=");
                text.Append(inner.ToString());

                text.Append(": NodeName=");
                text.Append(node.GetType().Name);
                {
                    SimpleNameExpressionNode n = node as SimpleNameExpressionNode;
                    if (n != null)
                    {
                        text.Append("(\"");
                        // This appends the GetSimpleName result itself, using its string form,
                        // whereas CreateSingleMessage uses its Name.
                        text.Append(n.GetSimpleName());
                        text.Append("\")");
                    }
                }

                // As in CreateSingleMessage, Text equal to the class name is left out.
                if (node.Text != null && node.Text != node.GetType().Name)
                {
                    text.Append(": NodeText=");
                    text.Append(node.Text);
                }
            }
        }
    }
}
