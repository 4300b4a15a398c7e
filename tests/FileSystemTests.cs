/*
 * Tests for the runtime's VBA file statements and functions, covering Print, Write, Input, Line
 * Input, Put, Get, Dir, EOF, LOF, Kill and FreeFile, plus the file error numbers. Most tests call
 * FileSystem and the StandardFunction.FileSystem aliases directly, and the UDT and EOF tests run
 * VBA source through VbaRunner instead. Open file numbers live in FileSystem's static state rather
 * than in a test object, so each test picks its own numbers and Dispose closes whatever is left.
 * Every test works inside its own temporary folder, which is created in the constructor and
 * deleted at the end.
 */
using System;
using System.IO;
using System.Linq;
using VBARuntime.Model;
using VBARuntime.Runtime;
using Xunit;
using Functions = VBARuntime.Runtime.StandardFunction.FileSystem;

namespace VBAEngine.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets a fresh folder, and Dispose
    /// runs after it.
    /// </summary>
    public class FileSystemTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format keeps the folder name free of separators and unique across
        /// parallel runs.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "vbafs" + Guid.NewGuid().ToString("N"));

        public FileSystemTests()
        {
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// Tests such as FileErrors end with file #1 still open. An open handle would make
        /// Directory.Delete fail and would hold the number for the next test, so closing comes
        /// first.
        /// </summary>
        public void Dispose()
        {
            // An empty number list is passed here, in the way a VBA Close statement with no
            // numbers is written.
            FileSystem.FileClose(new int[0]);
            Directory.Delete(dir, true);
        }

        // VBA writes paths with backslashes.
        private string VbaPath(string name) => (dir + "/" + name).Replace('/', '\\');

        /// <summary>
        /// Shorthand used to build the string arguments passed to Print, Write, Put and Dir.
        /// </summary>
        private static Variant S(string s) => Variant.CreateString(s);

        /// <summary>
        /// Returns the VBA error number of the expected VBARuntimeException, and fails the test if
        /// none is thrown.
        /// </summary>
        private static int Error(Action a) => Assert.Throws<VBARuntimeException>(a).Number;

        [Fact]
        public void PrintWriteInputRoundTrip()
        {
            string path = VbaPath("out.txt");
            // The path has backslashes, so the runtime must accept VBA-style separators even on a
            // host whose separator is '/'.
            FileSystem.FileOpen(1, path, 2, -1, -1, -1);
            // Print #1, "ab"; 12; -3 / Print #1, "x", "y"; / Print #1, Spc(2); "z" / Print #1, "a"; Tab(5); "b"
            // Write #1, "a,b", 1.5, True, Null
            FileSystem.Print(1, new[] { S("ab"), default(Variant), Variant.CreateInteger(12), default(Variant), Variant.CreateLong(-3) }, new[] { 0, 4, 0, 4, 0 });
            // The second array lines up item by item with the first and gives the separator after
            // each item, following the VBA lines quoted above. Here "x" is followed by a comma,
            // which moves to the next 14-column zone, so "y" lands at column 15. The trailing ';'
            // keeps the line open for the next Print.
            FileSystem.Print(1, new[] { S("x"), default(Variant), S("y"), default(Variant) }, new[] { 0, 5, 0, 4 });
            // Spc(2) continues the open line from the call above, which produces "y  z".
            FileSystem.Print(1, new[] { Variant.CreateInteger(2), S("z") }, new[] { 1, 0 });
            // Tab(5) pads "a" with three spaces so that "b" starts in column 5.
            FileSystem.Print(1, new[] { S("a"), default(Variant), Variant.CreateInteger(5), S("b") }, new[] { 0, 4, 2, 0 });
            // Write quotes strings, so the comma inside "a,b" survives the round trip. Booleans
            // and Null are written as #TRUE# and #NULL#.
            FileSystem.Write(1, new[] { S("a,b"), default(Variant), Variant.CreateDouble(1.5), default(Variant), Variant.CreateBoolean(true), default(Variant), Variant.CreateNull() }, new[] { 0, 5, 0, 5, 0, 5, 0 });
            FileSystem.FileClose(new[] { 1 });
            // Numbers get a leading sign space and a trailing space, so 12 and -3 give "ab 12 -3
            // ". The file is read back through a '/' path so the host API sees a native separator.
            Assert.Equal("ab 12 -3 \r\nx             y  z\r\na   b\r\n\"a,b\",1.5,#TRUE#,#NULL#\r\n", File.ReadAllText(path.Replace('\\', '/')));

            FileSystem.FileOpen(2, path, 1, -1, -1, -1);
            Assert.Equal("ab 12 -3 ", FileSystem.LineInput(2));
            Assert.Equal("x             y  z", FileSystem.LineInput(2));
            Assert.Equal("a   b", FileSystem.LineInput(2));
            // Input reads the Write line as four comma-separated fields. Quoting keeps "a,b" as a
            // single field, and the #...# forms come back as a real Boolean and as Null.
            Variant s = FileSystem.Input(2), d = FileSystem.Input(2), b = FileSystem.Input(2), n = FileSystem.Input(2);
            Assert.Equal("a,b", s.StringValue());
            Assert.Equal(1.5, d.DoubleValue());
            Assert.True(b.GetTypeCode() == VariantTypeCode.Boolean && b.BooleanValue());
            Assert.True(n.IsNull());
            // After the last field is read, EOF is already true, with no extra read needed.
            Assert.True(Functions.EOF(2));
        }

        [Fact]
        public void DirListsMatchesInTurn()
        {
            // The files are created out of order. Dir still returns a.txt before b.txt, and the
            // match against "*.TXT" ignores case.
            foreach (string name in new[] { "b.txt", "a.txt", "c.log" })
                File.WriteAllText(Path.Combine(dir, name), "");
            // A folder whose name matches *.txt is created to show that attribute 0 skips folders,
            // while attribute 16 in the call below includes it.
            Directory.CreateDirectory(Path.Combine(dir, "sub.txt"));
            Assert.Equal("a.txt", Functions.Dir(S(VbaPath("*.TXT")), 0));
            // A missing pattern continues the previous search, and an empty string marks the end
            // of the matches.
            Assert.Equal("b.txt", Functions.Dir(Variant.CreateMissing(), 0));
            Assert.Equal("", Functions.Dir(Variant.CreateMissing(), 0));
            Assert.Equal("c.log", Functions.Dir(S(VbaPath("?.log")), 0));
            Assert.Equal("sub.txt", Functions.Dir(S(VbaPath("s*")), 16));
            // A pattern in a folder that does not exist gives an empty string rather than an
            // error.
            Assert.Equal("", Functions.Dir(S(VbaPath("none\\*")), 0));
        }

        [Fact]
        public void EofLofAndInputPastEnd()
        {
            string path = VbaPath("eof.txt");
            // The content is 8 bytes: "abc", CR, LF and "def". LOF and FileLen both report that
            // count.
            File.WriteAllText(path.Replace('\\', '/'), "abc\r\ndef");
            FileSystem.FileOpen(3, path, 1, -1, -1, -1);
            Assert.Equal(8, Functions.LOF(3));
            Assert.False(Functions.EOF(3));
            Assert.Equal("abc", FileSystem.LineInput(3));
            // Input(2, #3) takes exactly two characters from the middle of "def". The following
            // Line Input then returns only the leftover "f".
            Assert.Equal("de", Functions.Input(Variant.CreateInteger(2), 3).StringValue());
            Assert.Equal("f", FileSystem.LineInput(3));
            Assert.True(Functions.EOF(3));
            // Once EOF is true, another Line Input raises error 62.
            Assert.Equal(62, Error(() => FileSystem.LineInput(3)));
            Assert.Equal(8, Functions.FileLen(path));
        }

        [Fact]
        public void PutGetRoundTripInBinaryAndRandomFiles()
        {
            string path = VbaPath("data.bin");
            FileSystem.FileOpen(1, path, 32, -1, -1, -1);
            // A position of -1 means "at the current position", so each Put follows the previous
            // one. The Boolean is written at byte 10, which leaves the two bytes before it as
            // zero.
            FileSystem.FilePut(1, Variant.CreateLong(258), -1);
            FileSystem.FilePut(1, S("abc"), -1);
            FileSystem.FilePut(1, Variant.CreateBoolean(true), 10);
            FileSystem.FilePut(1, Variant.CreateNull(), -1);
            // The type of each target variable decides how Get reads. The String "xy" has two
            // characters, so reading at byte 5 yields only "ab" out of "abc".
            Variant n = Variant.CreateInteger(0), s = S("xy"), b = Variant.CreateBoolean(false), e = Variant.CreateEmpty();
            FileSystem.FileGet(1, Variant.ChangeByRefType(ref n), 1);
            FileSystem.FileGet(1, Variant.ChangeByRefType(ref s), 5);
            FileSystem.FileGet(1, Variant.ChangeByRefType(ref b), 10);
            // The Empty variable receives a Variant read from the current position, which is just
            // after the Boolean read at byte 10, and that value is the stored Null.
            FileSystem.FileGet(1, Variant.ChangeByRefType(ref e), -1);
            Assert.Equal(258, n.IntegerValue());
            Assert.Equal("ab", s.StringValue());
            Assert.True(b.BooleanValue());
            Assert.True(e.IsNull());
            FileSystem.FileClose(new[] { 1 });
            // The file is checked after closing, so that every Put has reached the disk.
            Assert.Equal(new byte[] { 2, 1, 0, 0, 97, 98, 99, 0, 0, 255, 255, 1, 0 }, File.ReadAllBytes(path.Replace('\\', '/')));
            // Random: a string has its length before it; the next record follows the last one read
            FileSystem.FileOpen(2, VbaPath("data.rnd"), 4, -1, -1, 8);
            // Record 2 is written before record 1. Positions in a Random file count records of the
            // opened length, 8 bytes here.
            FileSystem.FilePut(2, S("hi"), 2);
            FileSystem.FilePut(2, Variant.CreateDouble(1.5), 1);
            Variant d = Variant.CreateDouble(0), t = S("");
            FileSystem.FileGet(2, Variant.ChangeByRefType(ref d), 1);
            // Record 1 was the last one read, so -1 reads record 2 and returns "hi".
            FileSystem.FileGet(2, Variant.ChangeByRefType(ref t), -1);
            Assert.Equal(1.5, d.DoubleValue());
            Assert.Equal("hi", t.StringValue());
            // "too long" has 8 characters, and with its length written in front it no longer fits
            // an 8-byte record, which raises error 59.
            Assert.Equal(59, Error(() => FileSystem.FilePut(2, S("too long"), 3)));
            // Record numbers start at 1, so record 0 raises error 63.
            Assert.Equal(63, Error(() => FileSystem.FileGet(2, Variant.ChangeByRefType(ref d), 0)));
        }

        /// <summary>Runs Main(body) after the declarations; ' stands for " and P for the test folder.</summary>
        private string Run(string declarations, string body)
        {
            // Every ' in the VBA text becomes ", so the snippets cannot contain VBA comments.
            // VbaPath("") ends in a backslash, so P & "b.bin" forms a full path.
            return VbaRunner.Run("Main", "Module1.bas", (declarations + "Sub Main()\r\n  Const P = '" + VbaPath("") + "'\r\n" + body + "\r\nEnd Sub\r\n").Replace("'", "\""));
        }

        [Fact]
        public void UdtVariantAndStringMembersAndFixedStringsInRandomFiles()
        {
            // The same UDT is written with Put to a Binary file and then to a Random file. Loc
            // after the 13-byte Get prints 13. Reading record 2 into a String * 6 returns a
            // 6-character string whose first four characters are those of fs.
            string output = Run("Type VT\r\n  Head As Byte\r\n  V As Variant\r\n  S As String\r\n  Tail As Byte\r\nEnd Type\r\n",
                "  Dim t As VT, u As VT, fs As String * 4, r As String * 6\r\n  t.Head = 1: t.V = 3&: t.S = 'dyn': t.Tail = 9: fs = 'wxyz'\r\n" +
                "  Open P & 'b.bin' For Binary As #1\r\n  Put #1, , t\r\n  Get #1, 1, u\r\n  Debug.Print u.V; TypeName(u.V); u.S; u.Tail; Loc(1)\r\n  Close #1\r\n" +
                "  t.V = 'ab'\r\n  Open P & 'r.bin' For Random As #1 Len = 14\r\n  Put #1, , t\r\n  Put #1, , fs\r\n  Get #1, 2, r\r\n  Debug.Print Len(r); Left(r, 4)\r\n  Close #1");
            Assert.Equal(" 3 Longdyn 9  13 " + Environment.NewLine + " 6 wxyz" + Environment.NewLine, output);
            Assert.Equal(new byte[] { 1, 3, 0, 3, 0, 0, 0, 3, 0, 100, 121, 110, 9 }, File.ReadAllBytes(dir + "/b.bin"));
            // Only the first 18 bytes are compared, which covers the UDT record and the start of
            // the fixed string in record 2.
            Assert.Equal(new byte[] { 1, 8, 0, 2, 0, 97, 98, 3, 0, 100, 121, 110, 9, 0, 119, 120, 121, 122 }, File.ReadAllBytes(dir + "/r.bin").Take(18));
        }

        [Fact]
        public void EofTurnsTrueAfterAGetPastTheEnd()
        {
            // EOF turns true only after a Get fails, so each loop runs once more than the number
            // of stored values. The binary loop runs 3 times and prints 5, 6 and then 6 again,
            // because the failed Get leaves b unchanged. The random loop runs 4 times, so n = 3 +
            // 4 = 7, i stays 3, and LOF is 3 records × 10 = 30.
            string output = Run("", "  Dim b As Byte, i As Integer, n As Integer\r\n  Open P & 'e.bin' For Binary As #1\r\n  Put #1, , CByte(5): Put #1, , CByte(6): Seek #1, 1\r\n" +
                "  Do While Not EOF(1): Get #1, , b: n = n + 1: Debug.Print b;: Loop\r\n  Close #1\r\n" +
                "  Open P & 'e.rnd' For Random As #1 Len = 10\r\n  For i = 1 To 3: Put #1, , i: Next\r\n  Seek #1, 1\r\n" +
                "  Do While Not EOF(1): Get #1, , i: n = n + 1: Loop\r\n  Debug.Print n; i; LOF(1)\r\n  Close #1");
            Assert.Equal(" 5  6  6  7  3  30 " + Environment.NewLine, output);
        }

        [Fact]
        public void FileErrors()
        {
            string path = VbaPath("e.txt");
            // Printing to a number that was never opened, or opening with the number 512, both
            // give error 52.
            Assert.Equal(52, Error(() => FileSystem.Print(9, new Variant[0], new int[0])));
            Assert.Equal(52, Error(() => FileSystem.FileOpen(512, path, 2, -1, -1, -1)));
            Assert.Equal(53, Error(() => FileSystem.FileOpen(1, VbaPath("missing.txt"), 1, -1, -1, -1)));
            // Kill with a pattern that matches no file raises error 53, the same as opening a
            // missing file.
            Assert.Equal(53, Error(() => Functions.Kill(VbaPath("*.none"))));
            FileSystem.FileOpen(1, path, 2, -1, -1, -1);
            // Reusing number 1 gives error 55, and so does opening the same path again under
            // another number.
            Assert.Equal(55, Error(() => FileSystem.FileOpen(1, VbaPath("other.txt"), 2, -1, -1, -1)));
            Assert.Equal(55, Error(() => FileSystem.FileOpen(2, path, 8, -1, -1, -1)));
            // Line Input on a file opened for Print raises error 54.
            Assert.Equal(54, Error(() => FileSystem.LineInput(1)));
            // Number 1 is still open, so FreeFile returns the next free number, 2.
            Assert.Equal(2, Functions.FreeFile(Variant.CreateMissing()));
        }
    }
}
