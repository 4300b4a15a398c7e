using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using VBARuntime.Model;

namespace VBARuntime.Util
{
    /// <summary>
    /// The macro log: errors, information and timings of the engine and of running macros. It is
    /// written only while logging is on: the environment variable VBA_MACRO_LOG names the log file
    /// ("-" = standard error); UpdateIsLogging reads it again.
    /// </summary>
    public static class MacroErrInfoUtil
    {
        public delegate void LogProc();

        /// <summary>What a ProcStart/ProcEnd pair measures (the engine also passes plain ints: 2 parse, 3 skeletons, 4 IL).</summary>
        public enum ProcType
        {
            Project = 1,
            Parse = 2,
            CreateSkelton = 3,
            GenerateIL = 4,
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<ulong, Stopwatch> running = new Dictionary<ulong, Stopwatch>();
        private static string logPath;
        private static long lastId;

        public static bool IsLogging()
        {
            return logPath != null;
        }

        public static void UpdateIsLogging()
        {
            string path = Environment.GetEnvironmentVariable("VBA_MACRO_LOG");
            logPath = string.IsNullOrEmpty(path) ? null : path;
        }

        /// <summary>Runs proc only while logging, so building the text costs nothing otherwise.</summary>
        public static void TryLog(LogProc proc)
        {
            if (IsLogging())
                proc();
        }

        public static void ErrLog(int level, string text)
        {
            Write("E" + level, text);
        }

        public static void InfoLog(string text)
        {
            Write("I", text);
        }

        public static ulong ProcStart(int kind, string text)
        {
            ulong id = (ulong)Interlocked.Increment(ref lastId);
            lock (sync)
                running[id] = Stopwatch.StartNew();
            Write("S" + kind, "#" + id + " " + text);
            return id;
        }

        public static ulong ProcStart(ProcType kind, string text)
        {
            return ProcStart((int)kind, text);
        }

        public static void ProcEnd(int kind, ulong id, string text)
        {
            Stopwatch sw;
            lock (sync)
            {
                running.TryGetValue(id, out sw);
                running.Remove(id);
            }
            Write("F" + kind, "#" + id + " " + (sw == null ? 0 : sw.ElapsedMilliseconds) + " ms " + text);
        }

        public static void ProcEnd(ProcType kind, ulong id, string text)
        {
            ProcEnd((int)kind, id, text);
        }

        /// <summary>"Module::Method(t1,t2)" with the VARTYPEs of the arguments.</summary>
        public static string CreateMethodCallString(string moduleName, string methodName, List<Variant> paramVarTypes)
        {
            var sb = new StringBuilder(moduleName).Append("::").Append(methodName).Append("(");
            for (int i = 0; i < paramVarTypes.Count; i++)
                sb.Append(i == 0 ? "" : ",").Append(paramVarTypes[i].ToString());
            return sb.Append(")").ToString();
        }

        private static void Write(string tag, string text)
        {
            string path = logPath;
            if (path == null)
                return;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + tag + "] " + text + Environment.NewLine;
            lock (sync)
            {
                if (path == "-")
                    Console.Error.Write(line);
                else
                {
                    // the log never stops a macro: a file that cannot be written is left out
                    try { File.AppendAllText(path, line); }
                    catch (Exception) { }
                }
            }
        }
    }
}
