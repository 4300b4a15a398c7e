/*
 * Tests for the engine's host-facing calls: parse-tree dumps in text and XML, reporting of compile
 * and runtime errors, saving the compiled assembly in Exe and VBADebug modes, project-level
 * conditional constants, cross-project references, passing arguments from the host, and the
 * procedure lists and metadata a host can query. Each test builds its own VBAEnvironment through
 * VbaRunner, sets the output mode before creating a project, and then compiles, executes or
 * inspects procedures. Output written by Debug.Print is captured as text with "\n" line ends and
 * compared exactly.
 */
using System;
using System.IO;
using System.Linq;
using VBAEngine.Compiler.Model;
using VBAEngine.Util;
using VBARuntime.Runtime;
using Xunit;

namespace VBAEngine.Tests
{
    /// <summary>The host's other calls: tree dump, compile errors, saved assembly, debug mode, constants, references, macro lists.</summary>
    public class HostCallTests
    {
        /// <summary>
        /// Captured output is compared using "\n" as the line separator.
        /// </summary>
        const string NL = "\n";

        /// <summary>
        /// Builds an environment with the output mode set. The mode has to be set before
        /// CreateProject, because it decides what creating or compiling a project does.
        /// </summary>
        static VBAEnvironment Env(VBAEnvironment.OutputType mode)
        {
            VBAEnvironment env = VbaRunner.NewEnvironment();
            env.OutputMode = mode;
            return env;
        }

        [Fact]
        public void ParseOnlyDumpsTheTreeAsTextAndXml()
        {
            string source = "Attribute VB_Name = \"P\"\r\nSub Main()\r\n  x = 1 + 2\r\n  Debug.Print x\r\nEnd Sub\r\n";
            VBAEnvironment env = Env(VBAEnvironment.OutputType.ParseOnly);
            env.ParseOutputMode = CompilerUtil.ParseOutputType.PlainText;
            // In ParseOnly mode, creating the project writes the tree and the elapsed time to the
            // output instead of compiling.
            string text = VbaRunner.Capture(() => VbaRunner.CreateProject(env, "P.bas", source));
            Assert.Contains("00002:00000 \t\t[SubroutineDeclarationNode:Sub_]Sub", text);
            Assert.Contains("00004:00002 \t\t\t\t[PrintStatementNode:DEBUG_PRINT]", text);
            Assert.Matches(@"Parse elapsed time: \d+ ms\n$", text);

            env = Env(VBAEnvironment.OutputType.ParseOnly);
            env.ParseOutputMode = CompilerUtil.ParseOutputType.Xml;
            string xml = VbaRunner.Capture(() => VbaRunner.CreateProject(env, "P.bas", source));
            // The XML is declared as Shift_JIS and starts with the module's root node.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"Shift_JIS\"?>" + NL + "<ProceduralModuleNode tokenType=\"PROCEDURAL_MODULE\"", xml);
            // The declaration line is skipped before parsing, and only the elements are checked.
            var doc = System.Xml.Linq.XDocument.Parse(xml.Substring(xml.IndexOf('\n') + 1));
            // The literal 2 from "1 + 2" carries its line, 00003, as an attribute.
            Assert.Contains(doc.Descendants("IntegerNode"), e => e.Value == "2" && e.Attribute("line").Value == "00003");

            // WriteNodeTree dumps a compiled module's tree on demand.
            Module mod = VbaRunner.CreateProject(VbaRunner.NewEnvironment(), "P.bas", source).Modules.Cast<Module>().Single();
            // A project built in the default mode still keeps its tree, so WriteNodeTree can dump
            // it after compiling.
            var writer = new StringWriter();
            mod.WriteNodeTree(writer, CompilerUtil.ParseOutputType.PlainText);
            Assert.Contains("[AdditionOperatorNode:'+']+", writer.ToString());
        }

        /// <summary>
        /// Three procedures fail for different reasons, and Fine compiles without errors. Option
        /// Explicit makes undefinedVar and NoSuchSub undefined names.
        /// </summary>
        const string ThreeErrors = "Attribute VB_Name = \"E\"\r\nOption Explicit\r\n" +
            "Public Sub First()\r\n  undefinedVar = 1\r\nEnd Sub\r\n" +
            "Public Sub Second()\r\n  Dim s As String, c As Collection\r\n  Set c = s\r\nEnd Sub\r\n" +
            "Public Sub Third()\r\n  NoSuchSub 1, 2\r\nEnd Sub\r\n" +
            "Public Sub Fine()\r\n  Debug.Print \"fine\"\r\nEnd Sub\r\n";

        [Fact]
        public void CompileErrorsAreReportedAllWhenExhaustiveAndTheFirstOtherwise()
        {
            VBAEnvironment env = VbaRunner.NewEnvironment();
            // With this flag, CompileMacros collects the errors of every procedure and throws them
            // together as one exception.
            env.ExhaustiveGenerateILErrors = true;
            var all = Assert.Throws<StaticSemanticsException>(() => VbaRunner.CreateProject(env, "E.bas", ThreeErrors).CompileMacros());
            var log = new StringWriter();
            all.WriteTo(log);
            // undefinedVar is on the fourth text line, which counts the Attribute line. Line
            // reports 3 and InnerLine reports 4, and the same shift holds for 7/8 and 10/11.
            Assert.Equal(
                "Compile Error: UndefinedVariable: Module=E: Procedure=First: Line=3: InnerLine=4: NodeName=SimpleNameExpressionNode(\"undefinedVar\")\n" +
                "Compile Error: TypeMismatch: Module=E: Procedure=Second: Line=7: InnerLine=8: NodeName=SimpleNameExpressionNode(\"c\")\n" +
                "Compile Error: UndefinedVariable: Module=E: Procedure=Third: Line=10: InnerLine=11: NodeName=SimpleNameExpressionNode(\"NoSuchSub\")\n\n",
                log.ToString().Replace("\r\n", "\n"));
            // CreateMessage gives the Japanese form Module::Procedure() Line[InnerLine] followed
            // by the offending name.
            string message = all.CreateMessage();
            Assert.Contains("E::First() 3[4]行目 (\"undefinedVar\")", message);
            Assert.Contains("E::Third() 10[11]行目 (\"NoSuchSub\")", message);

            Project project = VbaRunner.CreateProject(VbaRunner.NewEnvironment(), "E.bas", ThreeErrors);
            // Without the flag, only the first error is thrown, and it is the one from First.
            var first = Assert.Throws<StaticSemanticsException>(() => project.CompileMacros());
            Assert.Equal(StaticSemanticsError.UndefinedVariable, first.CauseError);
            Assert.Equal("E", first.ModuleName);
            Assert.Equal(3, first.Line);
            // A procedure that compiled runs; one that did not throws its own error when called.
            Assert.Equal("fine" + NL, VbaRunner.Capture(() => project.FindProcedure("Fine").Execute(new object[0])));
            // Calling a procedure that failed to compile throws the very exception object stored
            // in its CompileError.
            Assert.Same(project.FindProcedure("Second").CompileError, Assert.Throws<StaticSemanticsException>(() => project.FindProcedure("Second").Execute(new object[0])));
        }

        [Fact]
        public void CompileOnlyCompilesTheMacroWithoutRunningIt()
        {
            Project project = VbaRunner.CreateProject(Env(VBAEnvironment.OutputType.CompileOnly), "M.bas", "Sub Main()\r\n  Debug.Print \"ran\"\r\nEnd Sub\r\n");
            // In CompileOnly mode, Execute prints nothing, yet the IL has been generated.
            Assert.Equal("", VbaRunner.Capture(() => project.FindProcedure("Main").Execute(new object[0])));
            Assert.True(project.IsGeneratedIL());
        }

        [Fact]
        public void RuntimeErrorsReachTheHostWithNumberMessageModuleAndLine()
        {
            var e = Assert.Throws<VBARuntimeException>(() => VbaRunner.Run("Main", "R.bas",
                "Attribute VB_Name = \"R\"\r\nSub Main()\r\n  Dim x As Long\r\n  Debug.Print \"before\"\r\n  Debug.Print 1 / x\r\nEnd Sub\r\n"));
            Assert.Equal(11, e.Number);
            Assert.Equal("R", e.ModuleName);
            Assert.Equal(4, e.Line);
            Assert.Equal("Run-time error '11':\r\n\r\nDivision by zero\r\n\r\nModule: R  Line: 4", e.CreateMessage());
        }

        [Fact]
        public void ExeModeSavesAnAssemblyThatLoads()
        {
            // In Exe mode the assembly is saved in the current directory, so the test switches the
            // directory to a fresh folder and restores it in finally. The current directory is
            // shared by the whole process.
            string dir = Path.Combine(Path.GetTempPath(), "vbaexe" + Guid.NewGuid().ToString("N")), old = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            try
            {
                Project project = VbaRunner.CreateProject(Env(VBAEnvironment.OutputType.Exe), "X.bas", "Attribute VB_Name = \"X\"\r\nFunction Twice(n As Long) As Long\r\n  Twice = 2 * n\r\nEnd Function\r\n");
                project.CompileMacros();
                string path = project.GetILAssemblyFilePath();
                Assert.Equal(Path.Combine(dir, project.GetName() + ".exe"), path);
                // Loading from bytes instead of from the path leaves the file unlocked, so the
                // folder can be deleted afterwards.
                Type module = System.Reflection.Assembly.Load(File.ReadAllBytes(path)).GetType("X");
                Assert.NotNull(module.GetMethod("Twice", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static));
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void VbaDebugModeSavesWithSymbolsReloadsAndRuns()
        {
            // In VBADebug mode the assembly and its symbols are saved under VBADebugFolder.
            string dir = Path.Combine(Path.GetTempPath(), "vbadbg" + Guid.NewGuid().ToString("N"));
            VBAEnvironment env = Env(VBAEnvironment.OutputType.VBADebug);
            env.VBADebugFolder = dir;
            Project project = VbaRunner.CreateProject(env, "D.bas", "Attribute VB_Name = \"D\"\r\nSub Main()\r\n  Debug.Print 6 * 7\r\nEnd Sub\r\n");
            Procedure main = project.FindProcedure("Main");
            Assert.Equal(" 42 " + NL, VbaRunner.Capture(() => main.Execute(new object[0])));
            string path = project.GetILAssemblyFilePath();
            Assert.StartsWith(dir, path);
            // Either symbol format is accepted, .mdb next to the file or .pdb in its place.
            Assert.True(File.Exists(path) && (File.Exists(path + ".mdb") || File.Exists(Path.ChangeExtension(path, ".pdb"))));
            // The method runs from the saved assembly, not from a dynamic one.
            Assert.False(main.Method.Method.Module.Assembly.IsDynamic);
        }

        [Fact]
        public void ProjectConstantsPickTheConditionalBranch()
        {
            // LOCAL is defined in the module, and MODE is defined only by the project constants.
            // Vba7 and Not Mac hold in every case, so "vba7" is always printed.
            string source = "#Const LOCAL = 2\r\nSub Main()\r\n#If MODE = 1 Then\r\n  Debug.Print \"one\"\r\n#ElseIf MODE = 2 And LOCAL = 2 Then\r\n  Debug.Print \"two\"\r\n" +
                "#Else\r\n  Debug.Print \"other\"\r\n#End If\r\n#If Vba7 And Not Mac Then\r\n  Debug.Print \"vba7\"\r\n#End If\r\nEnd Sub\r\n";
            // With no constants, MODE is undefined and "other" is printed. Constants are separated
            // by ':' and may contain spaces. With MODE = 2 and LOCAL = 2 the output is "two".
            // "MODE=x" matches neither branch, so "other" is printed.
            foreach (var c in new[] { Tuple.Create("", "other"), Tuple.Create("MODE=1", "one"), Tuple.Create("A = 5 : MODE = 2", "two"), Tuple.Create("MODE=x", "other") })
            {
                string output = VbaRunner.Capture(() =>
                {
                    VBAEnvironment env = VbaRunner.NewEnvironment();
                    Project project = env.CreateProject("VBAProject");
                    // Project constants are set before the module is created so that they apply
                    // while its #If lines are evaluated.
                    project.SetProjectConstants(c.Item1);
                    project.CreateModule(new StringReader(source), Module.ModuleType.Std, "C.bas");
                    project.FindProcedure("Main").Execute(new object[0]);
                });
                Assert.Equal(c.Item2 + NL + "vba7" + NL, output);
            }
        }

        [Theory]
        [InlineData(VBAEnvironment.OutputType.Normal)]
        [InlineData(VBAEnvironment.OutputType.VBADebug)]
        public void AMacroCallsAPublicProcedureAndAnExposedClassOfAReferencedProject(VBAEnvironment.OutputType mode)
        {
            string output = VbaRunner.Capture(() =>
            {
                VBAEnvironment env = Env(mode);
                // The folder is set for both modes. Only VBADebug saves files there.
                env.VBADebugFolder = Path.Combine(Path.GetTempPath(), "vbaref" + Guid.NewGuid().ToString("N"));
                // Project B holds a standard module and the class Cx, which is exposed but not
                // creatable. MakeCx inside B can use New Cx, while a referencing project cannot.
                Project b = VbaRunner.CreateProject(env, "B.bas",
                    "Attribute VB_Name = \"B\"\r\nPublic Function Twice(ByVal n As Long) As Long\r\n  Twice = n * 2\r\nEnd Function\r\n" +
                    "Public Function MakeCx(ByVal v As Long) As Cx\r\n  Set MakeCx = New Cx\r\n  MakeCx.Value = v\r\nEnd Function\r\n",
                    "Cx.cls", "VERSION 1.0 CLASS\r\nBEGIN\r\n  MultiUse = -1\r\nEND\r\nAttribute VB_Name = \"Cx\"\r\nAttribute VB_Creatable = False\r\nAttribute VB_Exposed = True\r\n" +
                    "Public Value As Long\r\nPublic Function Describe() As String\r\n  Describe = \"Cx(\" & Value & \")\"\r\nEnd Function\r\n");
                // MakeCx(Twice(2)) sets Value to 4, and B.Twice(1) adds 2, giving 6. The comma
                // pads "Cx(6)" to a 14-column zone, so TypeName starts at column 15.
                Project a = VbaRunner.CreateProject(env, "A.bas",
                    "Sub Main()\r\n  Dim c As Cx\r\n  Set c = MakeCx(Twice(2))\r\n  c.Value = c.Value + B.Twice(1)\r\n  Debug.Print c.Describe(), TypeName(c)\r\nEnd Sub\r\n" +
                    "Sub NewOfNotCreatable()\r\n  Dim c As New Cx\r\nEnd Sub\r\n");
                // The reference is added before Main is looked up and compiled, so that Twice,
                // MakeCx and Cx resolve to B.
                a.AddReference(b);
                a.FindProcedure("Main").Execute(new object[0]);
                // A project created with a null name can still be referenced, and its public Size
                // is called unqualified. Abs(-3) prints " 3 ".
                Project unnamed = env.CreateProject(null), c = VbaRunner.CreateProject(env, "C.bas", "Sub Main()\r\n  Debug.Print Size(-3)\r\nEnd Sub\r\n");
                unnamed.CreateModule(new StringReader("Public Function Size(ByVal n As Long) As Long\r\n  Size = Abs(n)\r\nEnd Function\r\n"), Module.ModuleType.Std, "U.bas");
                c.AddReference(unnamed);
                c.FindProcedure("Main").Execute(new object[0]);
                // Dim As New on a class that is not creatable fails to compile with InvalidNew,
                // and the error surfaces when the procedure is called.
                Assert.Equal(StaticSemanticsError.InvalidNew, Assert.Throws<StaticSemanticsException>(() => a.FindProcedure("NewOfNotCreatable").Execute(new object[0])).CauseError);
            });
            Assert.Equal("Cx(6)         Cx" + NL + " 3 " + NL, output);
        }

        [Fact]
        public void TheHostPassesVariantArgumentsAndLeavesOutTrailingOptionals()
        {
            // Arguments come from the host as Variant objects in declaration order. Trailing
            // Optional parameters may be left out.
            Project project = VbaRunner.CreateProject(VbaRunner.NewEnvironment(), "A.bas",
                "Sub Twice(ByVal n As Long, ByVal s As String)\r\n  Debug.Print n * 2; s & s\r\nEnd Sub\r\n" +
                "Sub Greet(Optional ByVal who As String = \"world\", Optional extra)\r\n  Debug.Print \"Hi \" & who; IsMissing(extra)\r\nEnd Sub\r\n");
            Procedure twice = project.FindProcedure("Twice"), greet = project.FindProcedure("Greet");
            // Twice(21, "ab") prints " 42 abab". Greet with no arguments uses the default "world",
            // and extra reports IsMissing as True. Passing only "Ann" still leaves extra missing.
            Assert.Equal(" 42 abab" + NL + "Hi worldTrue" + NL + "Hi AnnTrue" + NL, VbaRunner.Capture(() =>
            {
                twice.Execute(new object[] { VBARuntime.Model.Variant.CreateLong(21), VBARuntime.Model.Variant.CreateString("ab") });
                greet.Execute(new object[0]);
                greet.Execute(new object[] { VBARuntime.Model.Variant.CreateString("Ann") });
            }));
            // Leaving out the required String raises error 449.
            Assert.Equal(449, Assert.Throws<VBARuntimeException>(() => twice.Execute(new object[] { VBARuntime.Model.Variant.CreateLong(21) })).Number);
        }

        [Fact]
        public void MacroAndFunctionListsForTheHost()
        {
            // Plain's two Attribute lines give its description and its Invoke_Func text, which
            // keeps the \n as typed. The class K adds a public Sub from a class module.
            Project project = VbaRunner.CreateProject(VbaRunner.NewEnvironment(),
                "L.bas", "Attribute VB_Name = \"L\"\r\nOption Explicit\r\n\r\nSub Plain()\r\nAttribute Plain.VB_Description = \"Says hi\"\r\nAttribute Plain.VB_ProcData.VB_Invoke_Func = \"q\\n14\"\r\nEnd Sub\r\n" +
                "Private Sub Hidden()\r\nEnd Sub\r\nPublic Sub WithArg(ByVal x As Long)\r\nEnd Sub\r\nPublic Sub OnHostObject(o As Object)\r\nEnd Sub\r\n" +
                "Public Sub WithArray(ParamArray a() As Variant)\r\nEnd Sub\r\nPublic Function F(a As Long, Optional b As Variant, Optional c As Long = 3) As Long\r\nEnd Function\r\n" +
                "Private Function G(ParamArray r() As Variant) As Long\r\nEnd Function\r\n",
                "K.cls", "VERSION 1.0 CLASS\r\nBEGIN\r\n  MultiUse = -1\r\nEND\r\nAttribute VB_Name = \"K\"\r\nPublic Sub InClass()\r\nEnd Sub\r\n");
            var procs = project.Modules.Cast<Module>().SelectMany(m => m.Procedures.Cast<Procedure>()).ToList();
            // Only Plain and OnHostObject count as executable. The private Sub, the Subs taking a
            // Long or a ParamArray, and the class's Sub are all left out.
            Assert.Equal(new[] { "Plain", "OnHostObject" }, procs.Where(p => p.IsUserExecutable()).Select(p => p.GetName()));
            // F is the only public function listed, because G is private.
            Assert.Equal(new[] { "F" }, procs.Where(p => p.IsPublicUserFunction()).Select(p => p.GetName()));

            Procedure plain = project.FindProcedure("Plain"), f = project.FindProcedure("F");
            Assert.Equal("Says hi", plain.VB_Description);
            Assert.Equal("q\\n14", plain.VB_Invoke_Func);
            Assert.Equal(3, plain.GetProcBodyLine());
            Assert.Equal(13, f.GetProcBodyLine());
            int min, max;
            bool paramArray;
            // For F, the minimum counts only the required a, and the maximum counts all three
            // parameters.
            f.GetParameterInfo(out min, out max, out paramArray);
            Assert.Equal(Tuple.Create(1, 3, false), Tuple.Create(min, max, paramArray));
            // A lone ParamArray gives 0 to 1 with the ParamArray flag set.
            project.FindProcedure("WithArray").GetParameterInfo(out min, out max, out paramArray);
            Assert.Equal(Tuple.Create(0, 1, true), Tuple.Create(min, max, paramArray));
        }
    }
}
