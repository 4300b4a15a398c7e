using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using VBARuntime.Model;
using Files = VBARuntime.Runtime.FileSystem;

namespace VBARuntime.Runtime.StandardFunction
{
    /// <summary>
    /// The file functions and file-system statements of VBA (each name has one public method: the
    /// engine looks them up by name).
    /// </summary>
    public static class FileSystem
    {
        private static IEnumerator<string> dirMatches;

        public static void ChDir(string path)
        {
            Files.IO(() => { Directory.SetCurrentDirectory(Files.NormalizePath(path)); return 0; });
        }

        /// <summary>Makes the drive (a root or mount point of this platform) current; "" does nothing.</summary>
        public static void ChDrive(string drive)
        {
            if (string.IsNullOrEmpty(drive))
                return;
            DriveInfo d = DriveInfo.GetDrives().FirstOrDefault(x => x.Name.StartsWith(drive.Substring(0, 1), StringComparison.OrdinalIgnoreCase));
            if (d == null)
                throw Files.Error(68);
            if (!Directory.GetCurrentDirectory().StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase))
                Directory.SetCurrentDirectory(d.RootDirectory.FullName);
        }

        public static Variant CurDir(Variant drive)
        {
            return Variant.CreateString(CurDirDollar(drive));
        }

        public static string CurDirDollar(Variant drive)
        {
            return Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// The first name matching the pattern (with * and ?), then, called without a path, the next
        /// ones; "" when none is left. Directories only with vbDirectory (16), hidden and system
        /// entries only with vbHidden (2) / vbSystem (4).
        /// </summary>
        public static string Dir(Variant pathName, short attributes)
        {
            if (pathName.IsMissing() || pathName.IsEmpty())
            {
                if (dirMatches == null)
                    throw Files.Error(5);
            }
            else
                dirMatches = Match(Variant.ToString(pathName), attributes).GetEnumerator();
            if (dirMatches.MoveNext())
                return dirMatches.Current;
            dirMatches = null;
            return "";
        }

        /// <summary>Names in the folder of the path whose file part matches its pattern.</summary>
        private static IEnumerable<string> Match(string path, int attributes)
        {
            path = Files.NormalizePath(path);
            string dir = Path.GetDirectoryName(path), pattern = Path.GetFileName(path);
            if (string.IsNullOrEmpty(dir))
                dir = ".";
            if (pattern == "" || pattern == "*.*")
                pattern = "*";
            if (!Directory.Exists(dir))
                return new string[0];
            Regex re = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            IEnumerable<string> names = Directory.GetFileSystemEntries(dir).Select(Path.GetFileName);
            if ((attributes & 16) != 0)
                names = new[] { ".", ".." }.Concat(names);
            return names.Where(n => re.IsMatch(n) && Wanted(Path.Combine(dir, n), attributes)).OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        private static bool Wanted(string path, int attributes)
        {
            FileAttributes a = File.GetAttributes(path);
            if ((a & FileAttributes.Directory) != 0 && (attributes & 16) == 0)
                return false;
            return (a & (FileAttributes.Hidden | FileAttributes.System) & ~(FileAttributes)attributes) == 0;
        }

        public static bool EOF(short fileNumber)
        {
            // Binary and Random: only once a Get has read past the end.
            Files.VBAFile f = Files.GetFile(fileNumber);
            return f.Stream.Position >= f.Stream.Length + (f.Mode == Files.ModeRandom ? f.RecLen : f.Mode == Files.ModeBinary ? 1 : 0);
        }

        /// <summary>ReturnType 1: the open mode; 2: the operating-system file handle.</summary>
        public static long FileAttr(short fileNumber, short returnType)
        {
            Files.VBAFile f = Files.GetFile(fileNumber);
            if (returnType == 1)
                return f.Mode;
            if (returnType == 2)
                return (long)f.Stream.SafeFileHandle.DangerousGetHandle();
            throw Files.Error(5);
        }

        public static void FileCopy(string source, string destination)
        {
            Files.IO(() => { File.Copy(Files.NormalizePath(source), Files.NormalizePath(destination), true); return 0; });
        }

        public static Variant FileDateTime(string pathName)
        {
            string path = Files.NormalizePath(pathName);
            if (!File.Exists(path) && !Directory.Exists(path))
                throw Files.Error(53);
            return Variant.CreateDate(File.GetLastWriteTime(path));
        }

        public static long FileLen(string pathName)
        {
            return Files.IO(() => new FileInfo(Files.NormalizePath(pathName)).Length);
        }

        /// <summary>The lowest unused file number: 1-255, or 256-511 for RangeNumber 1.</summary>
        public static short FreeFile(Variant rangeNumber)
        {
            int range = rangeNumber.IsMissing() ? 0 : rangeNumber.ToInteger();
            if (range != 0 && range != 1)
                throw Files.Error(5);
            for (int n = range * 255 + 1; n <= range * 255 + 255; n++)
                if (!Files.Files.ContainsKey(n))
                    return (short)n;
            throw Files.Error(67);
        }

        /// <summary>Input(n, #f): the next n characters, line ends and quotes included.</summary>
        public static Variant Input(Variant number, short fileNumber)
        {
            Files.VBAFile f = Files.GetReadable(fileNumber);
            int count = number.ToLong();
            if (count < 0)
                throw Files.Error(5);
            StringBuilder sb = new StringBuilder();
            while (sb.Length < count)
            {
                int c = Files.ReadChar(f);
                if (c < 0)
                    throw Files.Error(62);
                sb.Append((char)c);
            }
            return Variant.CreateString(sb.ToString());
        }

        /// <summary>InputB(n, #f): the next n bytes, two to a character (a byte string).</summary>
        public static Variant InputB(Variant number, short fileNumber)
        {
            Files.VBAFile f = Files.GetReadable(fileNumber);
            int count = number.ToLong();
            if (count < 0)
                throw Files.Error(5);
            byte[] bytes = new byte[count + 1];
            if (f.Stream.Read(bytes, 0, count) < count)
                throw Files.Error(62);
            f.Decoder.Reset();
            char[] chars = new char[(count + 1) / 2];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)(bytes[2 * i] | bytes[2 * i + 1] << 8);
            return Variant.CreateString(new string(chars));
        }

        /// <summary>Deletes the files matching the path (with * and ?); none matching is error 53.</summary>
        public static void Kill(string pathName)
        {
            string path = Files.NormalizePath(pathName);
            string dir = Path.GetDirectoryName(path);
            List<string> names = Match(path, 2 | 4).ToList();
            if (names.Count == 0)
                throw Files.Error(53);
            foreach (string n in names)
                Files.IO(() => { File.Delete(Path.Combine(string.IsNullOrEmpty(dir) ? "." : dir, n)); return 0; });
        }

        public static long LOF(short fileNumber)
        {
            return Files.GetFile(fileNumber).Stream.Length;
        }

        /// <summary>Random: the last record; Binary: the last byte; sequential: the position / 128.</summary>
        public static long Loc(short fileNumber)
        {
            Files.VBAFile f = Files.GetFile(fileNumber);
            long p = f.Stream.Position;
            return f.Mode == Files.ModeRandom ? p / f.RecLen : f.Mode == Files.ModeBinary ? p : p / 128;
        }

        /// <summary>Creates one folder; an existing one is error 75, a missing parent 76.</summary>
        public static void MkDir(string path)
        {
            string full = Files.IO(() => Path.GetFullPath(Files.NormalizePath(path)));
            if (Directory.Exists(full) || File.Exists(full))
                throw Files.Error(75);
            if (!Directory.Exists(Path.GetDirectoryName(full.TrimEnd(Path.DirectorySeparatorChar))))
                throw Files.Error(76);
            Files.IO(() => Directory.CreateDirectory(full));
        }

        public static void RmDir(string path)
        {
            Files.IO(() => { Directory.Delete(Files.NormalizePath(path)); return 0; });
        }

        /// <summary>The position of the next read or write: a record for Random, else a byte, from 1.</summary>
        public static long Seek(short fileNumber)
        {
            Files.VBAFile f = Files.GetFile(fileNumber);
            return f.Stream.Position / (f.Mode == Files.ModeRandom ? f.RecLen : 1) + 1;
        }

        /// <summary>vbReadOnly 1, vbHidden 2, vbSystem 4, vbArchive 32: the FileAttributes values.</summary>
        public static void SetAttr(string pathName, short attributes)
        {
            string path = Files.NormalizePath(pathName);
            if (!File.Exists(path) && !Directory.Exists(path))
                throw Files.Error(53);
            Files.IO(() => { File.SetAttributes(path, attributes == 0 ? FileAttributes.Normal : (FileAttributes)(attributes & 0x27)); return 0; });
        }
    }
}
