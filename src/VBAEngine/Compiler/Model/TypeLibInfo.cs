/*
 * Extends TypeLibID, which receives the guid, version and locale, with the reference's kind,
 * reference name, path and registered name, all kept as public mutable fields.
 */
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model
{
    public class TypeLibInfo : TypeLibID
    {
        public int kind;
        public string referenceName;
        public string path;
        public string regName;

        public TypeLibInfo(int kind, string guid, string referenceName, string path, string regName, ushort major, ushort minor, int lcid)
            : base(guid, major, minor, lcid)
        {
            this.kind = kind;
            this.referenceName = referenceName;
            this.path = path;
            this.regName = regName;
        }
    }
}
