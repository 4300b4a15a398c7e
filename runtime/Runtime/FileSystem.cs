using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using VBARuntime.Model;

namespace VBARuntime.Runtime
{
    /// <summary>
    /// The file statements (Open, Close, Print #, Write #, Input #, Line Input #, Get #, Put #,
    /// Seek, Width #, Lock, Unlock) and Debug.Print, over a table of open VBA file numbers. Text is written in the
    /// platform's ANSI code page (Encoding.Default); paths are written as VBA writes them.
    /// </summary>
    public static class FileSystem
    {
        // Microsoft.VisualBasic.OpenMode values, as the engine passes them.
        internal const int ModeInput = 1, ModeOutput = 2, ModeRandom = 4, ModeAppend = 8, ModeBinary = 32;
        private const int PrintZone = 14;

        internal sealed class VBAFile
        {
            internal FileStream Stream;
            internal string Path;
            internal int Mode, RecLen, Width, Column;
            internal Decoder Decoder = Encoding.Default.GetDecoder();
        }

        internal static readonly Dictionary<int, VBAFile> Files = new Dictionary<int, VBAFile>();
        private static int debugColumn;

        /// <summary>A VBA path (backslashes) as a path of this platform.</summary>
        internal static string NormalizePath(string path)
        {
            return System.IO.Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        internal static Exception Error(int number)
        {
            return new VBARuntimeException(number, null, 0);
        }

        /// <summary>Runs a file-system call and raises the VBA error for its failure.</summary>
        internal static T IO<T>(Func<T> call, int ioError = 75)
        {
            try
            {
                return call();
            }
            catch (FileNotFoundException) { throw Error(53); }
            catch (DirectoryNotFoundException) { throw Error(76); }
            catch (UnauthorizedAccessException) { throw Error(75); }
            catch (PathTooLongException) { throw Error(52); }
            catch (IOException) { throw Error(ioError); }
            catch (ArgumentException) { throw Error(52); }
            catch (NotSupportedException) { throw Error(52); }
        }

        internal static VBAFile GetFile(int fileNumber)
        {
            VBAFile f;
            if (!Files.TryGetValue(fileNumber, out f))
                throw Error(52);
            return f;
        }

        public static void FileOpen(int fileNumber, string path, int mode, int access, int share, int recLen)
        {
            if (fileNumber < 1 || fileNumber > 511)
                throw Error(52);
            if (Files.ContainsKey(fileNumber))
                throw Error(55);
            if (string.IsNullOrEmpty(path))
                throw Error(75);
            string full = IO(() => System.IO.Path.GetFullPath(NormalizePath(path)));
            // Output and Append need the file closed under every other number.
            if (mode == ModeOutput || mode == ModeAppend)
                foreach (VBAFile open in Files.Values)
                    if (open.Path == full)
                        throw Error(55);
            FileMode fm = mode == ModeInput ? FileMode.Open : mode == ModeOutput ? FileMode.Create : FileMode.OpenOrCreate;
            FileAccess fa = mode == ModeInput || access == 1 ? FileAccess.Read : mode == ModeOutput || mode == ModeAppend || access == 2 ? FileAccess.Write : FileAccess.ReadWrite;
            if (fa == FileAccess.Read)
                fm = FileMode.Open;
            // OpenShare: Shared = 3, LockRead = 2, LockWrite = 1, LockReadWrite = 0.
            FileShare fs = share == 0 ? FileShare.None : share == 1 ? FileShare.Read : share == 2 ? FileShare.Write : FileShare.ReadWrite;
            VBAFile f = new VBAFile { Path = full, Mode = mode, RecLen = recLen > 0 ? recLen : mode == ModeRandom ? 128 : 1 };
            f.Stream = IO(() => new FileStream(full, fm, fa, fs), 70);
            if (mode == ModeAppend)
                f.Stream.Seek(0, SeekOrigin.End);
            Files.Add(fileNumber, f);
        }

        /// <summary>Name old As new: renames or moves a file or folder.</summary>
        public static void Rename(string oldPath, string newPath)
        {
            string from = NormalizePath(oldPath), to = NormalizePath(newPath);
            if (!File.Exists(from) && !Directory.Exists(from))
                throw Error(53);
            if (File.Exists(to) || Directory.Exists(to))
                throw Error(58);
            IO(() => { if (Directory.Exists(from)) Directory.Move(from, to); else File.Move(from, to); return 0; });
        }

        /// <summary>Close #n, ... ; no numbers (Close, Reset) closes every file.</summary>
        public static void FileClose(int[] fileNumbers)
        {
            foreach (int n in fileNumbers.Length == 0 ? new List<int>(Files.Keys).ToArray() : fileNumbers)
            {
                VBAFile f;
                if (Files.TryGetValue(n, out f))
                {
                    Files.Remove(n);
                    f.Stream.Dispose();
                }
            }
        }

        public static void Print(int fileNumber, Variant[] items, int[] kinds)
        {
            VBAFile f = GetWritable(fileNumber);
            OutputList(items, kinds, false, f.Width, ref f.Column, s => Emit(f, s), "\r\n");
        }

        public static void Write(int fileNumber, Variant[] items, int[] kinds)
        {
            VBAFile f = GetWritable(fileNumber);
            OutputList(items, kinds, true, f.Width, ref f.Column, s => Emit(f, s), "\r\n");
        }

        public static void DebugPrint(Variant[] items, int[] kinds)
        {
            OutputList(items, kinds, false, 0, ref debugColumn, Console.Out.Write, Environment.NewLine);
            Console.Out.Flush();
        }

        private static VBAFile GetWritable(int fileNumber)
        {
            VBAFile f = GetFile(fileNumber);
            if (f.Mode == ModeInput)
                throw Error(54);
            return f;
        }

        private static void Emit(VBAFile f, string s)
        {
            byte[] bytes = Encoding.Default.GetBytes(s);
            IO(() => { f.Stream.Write(bytes, 0, bytes.Length); return 0; });
        }

        /// <summary>
        /// Writes an output list: kinds are 0 value, 1 Spc(n), 2 Tab(n), 3 Tab, 4 ';', 5 ','.
        /// The line ends unless the list ends with ';' or ','.
        /// </summary>
        private static void OutputList(Variant[] items, int[] kinds, bool write, int width, ref int column, Action<string> output, string newLine)
        {
            StringBuilder sb = new StringBuilder();
            int col = column;
            bool first = true;
            Action<string> put = s =>
            {
                foreach (char c in s)
                {
                    if (c == '\r' || c == '\n')
                        col = -1;
                    else if (width > 0 && col >= width)
                    {
                        sb.Append(newLine);
                        col = 0;
                    }
                    col++;
                    sb.Append(c);
                }
            };
            for (int i = 0; i < kinds.Length; i++)
            {
                switch (kinds[i])
                {
                    case 0:
                        if (write && !first)
                            put(",");
                        put(write ? WriteText(items[i]) : PrintText(items[i]));
                        first = false;
                        break;
                    case 1:
                        int n = Math.Max(0, items[i].ToLong());
                        put(new string(' ', width > 0 ? n % width : n));
                        break;
                    case 2:
                        int t = Math.Max(1, items[i].ToLong());
                        if (width > 0 && t > width)
                            t = t % width == 0 ? width : t % width;
                        if (col > t - 1)
                            put(newLine);
                        put(new string(' ', t - 1 - col));
                        break;
                    case 3:
                    case 5:
                        if (!write)
                            put(new string(' ', PrintZone - col % PrintZone));
                        break;
                }
            }
            if (kinds.Length == 0 || (kinds[kinds.Length - 1] != 4 && kinds[kinds.Length - 1] != 5))
                put(newLine);
            column = col;
            output(sb.ToString());
        }

        private static bool IsNumber(VariantTypeCode t)
        {
            switch (t)
            {
                case VariantTypeCode.Byte:
                case VariantTypeCode.Integer:
                case VariantTypeCode.Long:
                case VariantTypeCode.LongLong:
                case VariantTypeCode.Single:
                case VariantTypeCode.Double:
                case VariantTypeCode.Currency:
                case VariantTypeCode.Decimal:
                    return true;
            }
            return false;
        }

        /// <summary>Print # form: numbers with a sign space before, a space after and no 0 before the decimal point.</summary>
        private static string PrintText(Variant v)
        {
            VariantTypeCode t = v.GetTypeCode();
            if (t == VariantTypeCode.Null)
                return "Null";
            if (t == VariantTypeCode.Object)
                v = Variant.GetDefaultMemberValue(v);
            string s = v.ToString();
            if (IsNumber(v.GetTypeCode()) && s.TrimStart('-').StartsWith("0") && s.TrimStart('-').Length > 1)
                s = s.Remove(s.IndexOf('0'), 1);
            return IsNumber(v.GetTypeCode()) ? (s.StartsWith("-") ? s : " " + s) + " " : s;
        }

        /// <summary>Write # form: strings quoted, numbers with '.', #TRUE#, #NULL#, #date#.</summary>
        private static string WriteText(Variant v)
        {
            VariantTypeCode t = v.GetTypeCode();
            if (t == VariantTypeCode.Object)
                t = (v = Variant.GetDefaultMemberValue(v)).GetTypeCode();
            switch (t)
            {
                case VariantTypeCode.Empty:
                    return "";
                case VariantTypeCode.Null:
                    return "#NULL#";
                case VariantTypeCode.Boolean:
                    return v.BooleanValue() ? "#TRUE#" : "#FALSE#";
                case VariantTypeCode.Error:
                    return "#ERROR " + v.ErrorValue() + "#";
                case VariantTypeCode.Date:
                    DateTime d = v.ToDate();
                    string format = d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : d.Date == new DateTime(1899, 12, 30) ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss";
                    return "#" + d.ToString(format, CultureInfo.InvariantCulture) + "#";
            }
            if (IsNumber(t))
                return v.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
            return "\"" + v.ToString() + "\"";
        }

        /// <summary>The next character, or -1 at the end of the file.</summary>
        internal static int ReadChar(VBAFile f)
        {
            char[] c = new char[1];
            byte[] b = new byte[1];
            int r;
            while ((r = f.Stream.ReadByte()) >= 0)
            {
                b[0] = (byte)r;
                if (f.Decoder.GetChars(b, 0, 1, c, 0) == 1)
                    return c[0];
            }
            return -1;
        }

        internal static int PeekChar(VBAFile f)
        {
            long p = f.Stream.Position;
            int c = ReadChar(f);
            f.Stream.Position = p;
            return c;
        }

        internal static VBAFile GetReadable(int fileNumber)
        {
            VBAFile f = GetFile(fileNumber);
            if (f.Mode != ModeInput && f.Mode != ModeBinary)
                throw Error(54);
            if (f.Stream.Position >= f.Stream.Length)
                throw Error(62);
            return f;
        }

        /// <summary>Line Input #: up to CR, CRLF or LF, which is consumed.</summary>
        public static string LineInput(int fileNumber)
        {
            VBAFile f = GetReadable(fileNumber);
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = ReadChar(f)) >= 0 && c != '\r' && c != '\n')
                sb.Append((char)c);
            if (c == '\r' && PeekChar(f) == '\n')
                ReadChar(f);
            return sb.ToString();
        }

        /// <summary>
        /// Input #: the next comma- or line-delimited field. Quoted text is a String, #...# forms
        /// are Boolean, Null, Error or Date, an empty field is Empty, a number is a Double.
        /// </summary>
        public static Variant Input(int fileNumber)
        {
            VBAFile f = GetReadable(fileNumber);
            int c;
            while ((c = PeekChar(f)) == ' ' || c == '\t')
                ReadChar(f);
            StringBuilder sb = new StringBuilder();
            bool quoted = c == '"';
            if (quoted)
            {
                ReadChar(f);
                while ((c = ReadChar(f)) >= 0 && c != '"')
                    sb.Append((char)c);
                while ((c = PeekChar(f)) == ' ' || c == '\t')
                    ReadChar(f);
            }
            else
                while ((c = PeekChar(f)) >= 0 && c != ',' && c != '\r' && c != '\n')
                    sb.Append((char)ReadChar(f));
            // Consume the delimiter: a comma, or a line end with its CR LF pair.
            if (c == ',' || c == '\n')
                ReadChar(f);
            else if (c == '\r')
            {
                ReadChar(f);
                if (PeekChar(f) == '\n')
                    ReadChar(f);
            }
            string s = quoted ? sb.ToString() : sb.ToString().Trim();
            if (quoted)
                return Variant.CreateString(s);
            if (s.Length == 0)
                return Variant.CreateEmpty();
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return Variant.CreateDouble(d);
            if (s.Length > 1 && s[0] == '#' && s[s.Length - 1] == '#')
            {
                string inner = s.Substring(1, s.Length - 2);
                switch (inner.ToUpperInvariant())
                {
                    case "TRUE": return Variant.CreateBoolean(true);
                    case "FALSE": return Variant.CreateBoolean(false);
                    case "NULL": return Variant.CreateNull();
                }
                int n;
                if (inner.StartsWith("ERROR ", StringComparison.OrdinalIgnoreCase) && int.TryParse(inner.Substring(6), out n))
                    return Variant.CreateError(n);
                DateTime t;
                if (DateTime.TryParse(inner, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out t))
                    return Variant.CreateDate(t);
            }
            return Variant.CreateString(s);
        }

        /// <summary>Seek statement: the next record (Random) or byte (other modes), from 1.</summary>
        public static void Seek(int fileNumber, long position)
        {
            VBAFile f = GetFile(fileNumber);
            if (position < 1)
                throw Error(63);
            f.Stream.Position = (position - 1) * (f.Mode == ModeRandom ? f.RecLen : 1);
            f.Decoder.Reset();
        }

        /// <summary>
        /// Put #n, [record], data (Binary and Random files): numbers in their size, Boolean in 2
        /// bytes (True = -1), Date as its Double, Currency as its scaled integer, a String as its
        /// ANSI bytes (in a Random file after a 2-byte length), Empty and Null as the 2-byte type
        /// a Variant writes, arrays and user-defined types element by element (a dynamic array in
        /// a Random file after its descriptor; members of a user-defined type as in a Binary file,
        /// but a String member after its length and a Variant member as a Variant variable). A Random
        /// record longer than the record length is error 59, a shorter one is padded with zeros; without
        /// a record number the next record or byte follows the last Put/Get. The value of a Variant
        /// variable goes after its VarType (a String also after its length); a fixed-length String
        /// (fixedString) never goes after a length.
        /// </summary>
        public static void FilePut(int fileNumber, Variant data, long recordNumber, bool variant = false, bool fixedString = false)
        {
            VBAFile f = GetRecord(fileNumber, recordNumber);
            bool random = f.Mode == ModeRandom;
            var buffer = new MemoryStream();
            var w = new BinaryWriter(buffer, Encoding.Default);
            PutVariant(w, data, random && !fixedString, variant);
            if (random && buffer.Length > f.RecLen)
                throw Error(59);
            if (random)
                buffer.SetLength(f.RecLen);
            IO(() => { buffer.WriteTo(f.Stream); return 0; });
        }

        /// <summary>
        /// Get #n, [record], variable: reads what the variable's type and length take, as Put writes it;
        /// a Get that reads past the end of the file leaves the variable as it was.
        /// </summary>
        public static void FileGet(int fileNumber, Variant variable, long recordNumber, bool variant = false, bool fixedString = false)
        {
            VBAFile f = GetRecord(fileNumber, recordNumber);
            long start = f.Stream.Position;
            var value = (Variant)GetValue(f, variant && !variable.IsArray() ? Variant.CreateEmpty() : variable, f.Mode == ModeRandom && !fixedString);
            if (f.Stream.Position <= f.Stream.Length)
                variable.SetValue(value);
            if (f.Mode == ModeRandom)
                f.Stream.Position = start + f.RecLen;
        }

        /// <summary>A Binary or Random file at the record (Random) or byte given, from 1 (-1: where it is).</summary>
        private static VBAFile GetRecord(int fileNumber, long recordNumber)
        {
            VBAFile f = GetFile(fileNumber);
            if (f.Mode != ModeRandom && f.Mode != ModeBinary)
                throw Error(54);
            if (recordNumber != -1)
                Seek(fileNumber, recordNumber);
            return f;
        }

        /// <summary>A value; a Variant's (variant) after its VarType unless Empty, Null, Decimal or an array.</summary>
        private static void PutVariant(BinaryWriter w, Variant data, bool random, bool variant)
        {
            VariantTypeCode t = Variant.GetByVal(data).GetTypeCode();
            variant = variant && t != VariantTypeCode.Empty && t != VariantTypeCode.Null && t != VariantTypeCode.Decimal && !data.IsArray();
            if (variant)
                w.Write((short)t);
            PutValue(w, data, random || variant);
        }

        private static void PutValue(BinaryWriter w, object data, bool random)
        {
            var array = data as VBAArray;
            if (array != null)
            {
                if (random && !array.IsFixed)
                {
                    w.Write((short)array.Rank);
                    for (int d = 1; d <= array.Rank; d++)
                    {
                        w.Write(array.UBound(d) - array.LBound(d) + 1);
                        w.Write(array.LBound(d));
                    }
                }
                if (array.IsAllocated)
                    foreach (object item in (Array)array.GetArrayObject())
                        PutValue(w, item, random);
                return;
            }
            if (!(data is Variant))
            {
                // A member is a Variant when a new instance holds Empty in it, a String when a null String.
                object blank = Activator.CreateInstance(data.GetType());
                foreach (FieldInfo field in data.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    if (field.GetValue(blank) is Variant b)
                        PutVariant(w, (Variant)field.GetValue(data), b.IsEmpty() || b.GetTypeCode() == VariantTypeCode.String && b.StringValue() == null, b.IsEmpty());
                    else
                        PutValue(w, field.GetValue(data), false);
                return;
            }
            Variant v = Variant.GetByVal((Variant)data);
            switch (v.GetTypeCode())
            {
                case VariantTypeCode.Empty:
                case VariantTypeCode.Null: w.Write((short)v.GetTypeCode()); break;
                case VariantTypeCode.Byte: w.Write(v.ByteValue()); break;
                case VariantTypeCode.Boolean: w.Write((short)(v.BooleanValue() ? -1 : 0)); break;
                case VariantTypeCode.Integer: w.Write(v.IntegerValue()); break;
                case VariantTypeCode.Long: w.Write(v.LongValue()); break;
                case VariantTypeCode.Error: w.Write(v.ErrorValue()); break;
                case VariantTypeCode.LongLong: w.Write(v.LongLongValue()); break;
                case VariantTypeCode.Currency: w.Write(v.CurrencyValue()); break;
                case VariantTypeCode.Single: w.Write(v.SingleValue()); break;
                case VariantTypeCode.Double: w.Write(v.DoubleValue()); break;
                case VariantTypeCode.Date: w.Write(v.DateValue()); break;
                case VariantTypeCode.Decimal:
                    // DECIMAL: reserved word, scale, sign, high 32 bits, low 64 bits.
                    int[] bits = decimal.GetBits(v.DecimalValue());
                    w.Write((short)VariantTypeCode.Decimal);
                    w.Write((byte)(bits[3] >> 16));
                    w.Write((byte)(bits[3] < 0 ? 0x80 : 0));
                    w.Write(bits[2]);
                    w.Write(bits[0]);
                    w.Write(bits[1]);
                    break;
                case VariantTypeCode.String:
                    byte[] bytes = Encoding.Default.GetBytes(v.StringValue() ?? "");
                    if (random)
                        w.Write((short)bytes.Length);
                    w.Write(bytes);
                    break;
                case VariantTypeCode.UserDefinedType: PutValue(w, v.ObjectValue(), random); break;
                default:
                    if (!v.IsArray())
                        throw Error(13);
                    PutValue(w, v.ObjectValue(), random);
                    break;
            }
        }

        /// <summary>The value read for current (a Variant, or an array or user-defined type filled in place).</summary>
        private static object GetValue(VBAFile f, object current, bool random)
        {
            var array = current as VBAArray;
            if (array != null)
            {
                if (random && !array.IsFixed)
                    Bytes(f, 8 * BitConverter.ToInt16(Bytes(f, 2), 0));
                Array items = (Array)array.GetArrayObject();
                for (int i = 0; items != null && i < items.Length; i++)
                {
                    object item = GetValue(f, items.GetValue(i), random);
                    if (item is Variant)
                        ((Variant[])items)[i].SetValue((Variant)item);
                }
                return current;
            }
            if (!(current is Variant))
            {
                object blank = Activator.CreateInstance(current.GetType());
                foreach (FieldInfo field in current.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    Variant b = field.GetValue(blank) is Variant m ? m : Variant.CreateNull();
                    field.SetValue(current, GetValue(f, b.IsEmpty() ? b : field.GetValue(current), b.GetTypeCode() == VariantTypeCode.String && b.StringValue() == null));
                }
                return current;
            }
            Variant v = Variant.GetByVal((Variant)current);
            VariantTypeCode t = v.GetTypeCode();
            if (v.IsArray() || t == VariantTypeCode.UserDefinedType)
            {
                GetValue(f, v.ObjectValue(), random);
                return v;
            }
            if (t == VariantTypeCode.Empty || t == VariantTypeCode.Null)
            {
                // A Variant that holds no value takes the type written before the value (and a
                // String's length).
                t = (VariantTypeCode)BitConverter.ToInt16(Bytes(f, 2), 0);
                random = true;
            }
            switch (t)
            {
                case VariantTypeCode.Empty: return Variant.CreateEmpty();
                case VariantTypeCode.Null: return Variant.CreateNull();
                case VariantTypeCode.Byte: return Variant.CreateByte(Bytes(f, 1)[0]);
                case VariantTypeCode.Boolean: return Variant.CreateBoolean(BitConverter.ToInt16(Bytes(f, 2), 0) != 0);
                case VariantTypeCode.Integer: return Variant.CreateInteger(BitConverter.ToInt16(Bytes(f, 2), 0));
                case VariantTypeCode.Long: return Variant.CreateLong(BitConverter.ToInt32(Bytes(f, 4), 0));
                case VariantTypeCode.Error: return Variant.CreateError(BitConverter.ToInt32(Bytes(f, 4), 0));
                case VariantTypeCode.LongLong: return Variant.CreateLongLong(BitConverter.ToInt64(Bytes(f, 8), 0));
                case VariantTypeCode.Currency: return Variant.CreateCurrency(BitConverter.ToInt64(Bytes(f, 8), 0));
                case VariantTypeCode.Single: return Variant.CreateSingle(BitConverter.ToSingle(Bytes(f, 4), 0));
                case VariantTypeCode.Double: return Variant.CreateDouble(BitConverter.ToDouble(Bytes(f, 8), 0));
                case VariantTypeCode.Date: return Variant.CreateDate(BitConverter.ToDouble(Bytes(f, 8), 0));
                case VariantTypeCode.Decimal:
                    byte[] d = Bytes(f, 16);
                    return Variant.CreateDecimal(new decimal(BitConverter.ToInt32(d, 8), BitConverter.ToInt32(d, 12), BitConverter.ToInt32(d, 4), d[3] != 0, d[2]));
                case VariantTypeCode.String:
                    int n = random ? BitConverter.ToUInt16(Bytes(f, 2), 0) : (v.StringValue() ?? "").Length;
                    return Variant.CreateString(Encoding.Default.GetString(Bytes(f, n)));
            }
            throw Error(13);
        }

        /// <summary>The next n bytes of the file; past its end, zeros (and the position goes past the end).</summary>
        private static byte[] Bytes(VBAFile f, int n)
        {
            byte[] b = new byte[n];
            int got = 0;
            for (int k = 1; got < n && k > 0; got += k)
                k = IO(() => f.Stream.Read(b, got, n - got));
            if (got < n)
                f.Stream.Seek(n - got, SeekOrigin.Current);
            return b;
        }

        public static void FileWidth(int fileNumber, int width)
        {
            VBAFile f = GetFile(fileNumber);
            if (width < 0 || width > 255)
                throw Error(5);
            f.Width = width;
        }

        public static void Lock(int fileNumber) { LockRange(fileNumber, 0, 0, true); }
        public static void Lock(int fileNumber, long record) { LockRange(fileNumber, record, record, true); }
        public static void Lock(int fileNumber, long fromRecord, long toRecord) { LockRange(fileNumber, fromRecord, toRecord, true); }
        public static void Unlock(int fileNumber) { LockRange(fileNumber, 0, 0, false); }
        public static void Unlock(int fileNumber, long record) { LockRange(fileNumber, record, record, false); }
        public static void Unlock(int fileNumber, long fromRecord, long toRecord) { LockRange(fileNumber, fromRecord, toRecord, false); }

        /// <summary>Records of a Random file, bytes of a Binary file; sequential files lock whole.</summary>
        private static void LockRange(int fileNumber, long from, long to, bool lockIt)
        {
            VBAFile f = GetFile(fileNumber);
            long size = f.Mode == ModeRandom ? f.RecLen : 1, start = 0, length = long.MaxValue;
            if (from > 0 && (f.Mode == ModeRandom || f.Mode == ModeBinary))
            {
                if (to < from)
                    throw Error(5);
                start = (from - 1) * size;
                length = (to - from + 1) * size;
            }
            IO(() =>
            {
                if (lockIt)
                    f.Stream.Lock(start, length);
                else
                    f.Stream.Unlock(start, length);
                return 0;
            }, 70);
        }
    }
}
