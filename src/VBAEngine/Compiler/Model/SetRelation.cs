/*
 * Models member-access paths as ordered lists of name segments, and SetRelation pairs a left-hand
 * name with such a path. MemberPathComparer lets paths serve as dictionary or sort keys by
 * comparing their segment lists rather than object identity. Every constructor copies segments
 * into a new list, so later changes to a source path or list do not alter the new path.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model
{
    public class SetRelation
    {
        public string Left { get; set; }
        public MemberAccessPath Right { get; set; }

        public SetRelation()
        {
        }
    }

    public class MemberAccessPath
    {
        /// <summary>
        /// A first segment that starts with this prefix marks the path as a variable in IsVariable.
        /// </summary>
        public static string ScopeSeparator = "::";

        public List<string> Path { get; set; }

        public ITree Node { get; set; }

        public static MemberAccessPath CreateUnknownPath(IScopeName elem, StaticSemanticsException e, ITree node)
        {
            // Produces a single-segment path with "!!" appended to the scope name, so Foo becomes
            // "Foo!!".
            return new MemberAccessPath(elem.Name + "!!", node);
        }

        public MemberAccessPath(string elem, ITree node)
        {
            Path = new List<string>();
            Path.Add(elem);
            this.Node = node;
        }

        public MemberAccessPath(string parent, string elem, ITree node)
        {
            Path = new List<string>();
            Path.Add(parent);
            Path.Add(elem);
            this.Node = node;
        }

        public MemberAccessPath(List<string> path, ITree node)
        {
            Path = new List<string>();
            Path.AddRange(path);
            this.Node = node;
        }

        public MemberAccessPath(MemberAccessPath left, string right, ITree node)
        {
            Path = new List<string>();
            Path.AddRange(left.Path);
            Path.Add(right);
            this.Node = node;
        }

        /// <summary>
        /// The segments of left come first, then those of right, and the node is taken from right,
        /// not from left.
        /// </summary>
        public MemberAccessPath(MemberAccessPath left, MemberAccessPath right)
        {
            Path = new List<string>();
            Path.AddRange(left.Path);
            Path.AddRange(right.Path);
            this.Node = right.Node;
        }

        public override string ToString()
        {
            // The segments are joined with dots, so ["a","b","c"] prints as a.b.c.
            return string.Join(".", Path.ToArray());
        }

        public bool IsVariable()
        {
            return IsVariable(Path[0]);
        }

        private static bool IsVariable(string element)
        {
            return element.StartsWith(ScopeSeparator);
        }
    }

    public class MemberPathComparer : IEqualityComparer<MemberAccessPath>, IComparer<MemberAccessPath>
    {
        public bool Equals(MemberAccessPath x, MemberAccessPath y)
        {
            if (x.Path.Count != y.Path.Count)
            {
                return false;
            }

            for (int i = 0; i < x.Path.Count; ++i)
            {
                if (x.Path[i] != y.Path[i])
                {
                    return false;
                }
            }

            return true;
        }

        public int GetHashCode(MemberAccessPath obj)
        {
            int ret = 19;

            foreach (string s in obj.Path)
            {
                // The hash depends on order, so ["a","b"] and ["b","a"] usually hash differently,
                // which matches Equals comparing position by position.
                ret = (ret * 31) + s.GetHashCode();
            }

            return ret;
        }

        public int Compare(MemberAccessPath x, MemberAccessPath y)
        {
            int minSize = System.Math.Min(x.Path.Count, y.Path.Count);

            for (int i = 0; i < minSize; ++i)
            {
                int ret = x.Path[i].CompareTo(y.Path[i]);

                if (ret != 0)
                {
                    return ret;
                }
            }

            // When all shared segments tie, the shorter path sorts first. For example, comparing
            // a.b with a.b.c gives 2 − 3 = −1.
            return x.Path.Count - y.Path.Count;
        }
    }

}
