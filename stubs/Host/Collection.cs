// Stands in for the Collection class of the host's "VBA" type library
// ({2CB04ACA-0802-4883-8A9F-8D26A08B85B1}, which Project.GetTypeComps always asks for), with the
// GUIDs the engine and runtime take as VBA's Collection (VBAInteropUtil.VBAObjectCollectionGuid and
// VBAObject_CollectionGuid). Items and keys follow VBA: 1-based positions, case-insensitive String
// keys, error 5 for an unknown key or Before and After together, 9 for a position out of range, 13
// for a key that is not a String, 457 for a key already in use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAStubs
{
    [Guid("3B0E4C5A-77C2-4E0E-A6F1-2D9E1C0B7A51")]
    public interface _Collection
    {
        [DispId(0)] Variant Item(Variant Index);
        [DispId(1)] void Add(Variant Item, Variant Key = default(Variant), Variant Before = default(Variant), Variant After = default(Variant));
        [DispId(2)] int Count();
        [DispId(3)] void Remove(Variant Index);
        [DispId(-4)] IEnumerator _NewEnum();
    }

    [Guid("3B0E4C5B-77C2-4E0E-A6F1-2D9E1C0B7A51"), ComDefaultInterface(typeof(_Collection)), ProgId("VBA.Collection")]
    public class Collection : _Collection, IEnumerable, IVBAComObject
    {
        private readonly List<KeyValuePair<string, Variant>> items = new List<KeyValuePair<string, Variant>>();
        // any spelling of a key -> the key as held in items (found there by reference)
        private readonly Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
        private int refCount;

        /// <summary>An omitted optional argument arrives as Missing, or as its default (Empty).</summary>
        private static bool IsGiven(Variant v)
        {
            return !v.IsMissing() && !v.IsEmpty();
        }

        /// <summary>The 0-based position of an index: a String is a key, anything else a number.</summary>
        private int IndexOf(Variant index)
        {
            int i;
            if (index.GetTypeCode() == VariantTypeCode.String)
            {
                string key;
                if (!keys.TryGetValue(index.StringValue(), out key))
                    VBARuntimeException.ThrowException(5);
                return items.FindIndex(p => ReferenceEquals(p.Key, key));
            }
            i = index.ToLong() - 1;
            if (i < 0 || i >= items.Count)
                VBARuntimeException.ThrowException(9);
            return i;
        }

        public Variant Item(Variant Index)
        {
            return items[IndexOf(Index)].Value;
        }

        public void Add(Variant Item, Variant Key = default(Variant), Variant Before = default(Variant), Variant After = default(Variant))
        {
            string key = null;
            if (IsGiven(Key))
            {
                if (Key.GetTypeCode() != VariantTypeCode.String)
                    VBARuntimeException.ThrowException(13);
                key = Key.StringValue();
                if (keys.ContainsKey(key))
                    VBARuntimeException.ThrowException(457);
            }
            if (IsGiven(Before) && IsGiven(After))
                VBARuntimeException.ThrowException(5);
            int at = IsGiven(Before) ? IndexOf(Before) : IsGiven(After) ? IndexOf(After) + 1 : items.Count;
            Variant value = Variant.CloneVariant(Item);
            VBAObjectManager.AddRef(value);
            items.Insert(at, new KeyValuePair<string, Variant>(key, value));
            if (key != null)
                keys.Add(key, key);
        }

        public int Count()
        {
            return items.Count;
        }

        public void Remove(Variant Index)
        {
            int i = IndexOf(Index);
            Variant value = items[i].Value;
            if (items[i].Key != null)
                keys.Remove(items[i].Key);
            items.RemoveAt(i);
            VBAObjectManager.ReleaseRef(value);
        }

        /// <summary>For Each: positions are read as the loop goes, so items added or removed on the way count.</summary>
        public IEnumerator _NewEnum()
        {
            for (int i = 0; i < items.Count; i++)
                yield return items[i].Value;
        }

        /// <summary>Variables holding the collection count it; when the last lets go, it lets go of its items.</summary>
        void IVBAComObject.Add()
        {
            refCount++;
        }

        void IVBAComObject.Release()
        {
            if (refCount > 0 && --refCount == 0)
                ((IDisposable)this).Dispose();
        }

        object IVBAComObject.GetComObject()
        {
            return this;
        }

        void IDisposable.Dispose()
        {
            List<KeyValuePair<string, Variant>> held = new List<KeyValuePair<string, Variant>>(items);
            items.Clear();
            keys.Clear();
            foreach (KeyValuePair<string, Variant> p in held)
                VBAObjectManager.ReleaseRef(p.Value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _NewEnum();
        }
    }
}
