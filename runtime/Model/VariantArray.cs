using System;
using VBARuntime.Runtime;

namespace VBARuntime.Model
{
    /// <summary>
    /// An array of any element type but UDTs, held in a Variant. The elements are Variants of
    /// the element type; stores are coerced to it.
    /// </summary>
    public class VariantArray : VBAArray
    {
        private VariantTypeCode elementType;
        private int fixedLength;
        private int objectTypeID;

        public VariantArray(object arrayInstance, VariantTypeCode elementType, int fixedStringLength)
            : base(arrayInstance as VBAArray)
        {
            this.elementType = elementType;
            this.fixedLength = fixedStringLength;
            Initialise();
        }

        public VariantArray(object arrayInstance, VariantTypeCode elementType, int objectTypeID, bool typed)
            : base(arrayInstance as VBAArray)
        {
            this.elementType = elementType;
            this.objectTypeID = objectTypeID;
            Initialise();
        }

        public VariantTypeCode ElementTypeCode => elementType == VariantTypeCode.FixedLengthString ? VariantTypeCode.String : elementType;

        private Variant[] Items => (Variant[])data;

        /// <summary>A 1-dimensional array of the items (Array, Split, ParamArray).</summary>
        public static VariantArray FromList(Variant[] items, VariantTypeCode elementType, int lowerBound = 0)
        {
            var a = new VariantArray(items.Length > 0 ? null : new VBAArray(items), elementType, 0);
            if (items.Length > 0)
            {
                a.Allocate(typeof(Variant), new[] { lowerBound }, new[] { items.Length });
                Array.Copy(items, a.data, items.Length);
            }
            return a;
        }

        /// <summary>A .NET array as a Variant array (lower bounds kept).</summary>
        public static VariantArray FromArray(Array array) => new VariantArray(new VBAArray(array), VariantTypeCode.Variant, 0);

        private Variant DefaultElement()
        {
            switch (elementType)
            {
                case VariantTypeCode.FixedLengthString:
                    return Variant.CreateString(Variant.GetDefaultFixedLengthString(fixedLength));
                case VariantTypeCode.String:
                    return Variant.CreateString("");
                case VariantTypeCode.Object:
                    return Variant.CreateObject(null, objectTypeID);
                case VariantTypeCode.Variant:
                case VariantTypeCode.NONE:
                    return default(Variant);
                default:
                    return Variant.Convert(default(Variant), elementType);
            }
        }

        /// <summary>Gives the still-Empty elements the default value of the element type.</summary>
        private void Initialise()
        {
            if (data == null)
                return;
            if (!(data is Variant[]))
            {
                var items = new Variant[data.Length];
                for (int i = 0; i < items.Length; i++)
                    items[i] = Variant.FromObject(data.GetValue(i));
                data = items;
            }
            Variant d = DefaultElement();
            if (d.GetTypeCode() == VariantTypeCode.Empty)
                return;
            Variant[] v = Items;
            for (int i = 0; i < v.Length; i++)
                if (v[i].GetTypeCode() == VariantTypeCode.Empty && !v[i].IsByRef())
                    v[i] = d;
        }

        /// <summary>Marks the array fixed-size (declared with bounds): ReDim and Erase keep its store.</summary>
        public VariantArray ChangeFixedSizeArray()
        {
            isFixed = true;
            return this;
        }

        /// <summary>An element; byRef gives a Variant aliasing the element.</summary>
        public Variant GetElement(int[] indexes, bool byRef)
        {
            int i = Offset(indexes);
            return byRef ? Variant.ChangeByRefType(ref Items[i]) : Variant.GetByVal(Items[i]);
        }

        public virtual void SetElement(int[] indexes, Variant value, bool refCount)
        {
            int i = Offset(indexes);
            value = Coerce(value);
            if (refCount)
                Items[i].SetValueWithRefCounter(value);
            else
                Items[i].SetValue(value);
        }

        private Variant Coerce(Variant value)
        {
            switch (elementType)
            {
                case VariantTypeCode.FixedLengthString:
                    return Variant.CreateString(value.ToFixedLengthString(fixedLength));
                case VariantTypeCode.Object:
                    return Variant.CreateObject(value);
                default:
                    return Variant.Convert(value, elementType);
            }
        }

        /// <summary>
        /// The elements from an element to the end, as the store of a new array (an element
        /// passed where an array is expected); byRef makes them alias this array's elements.
        /// </summary>
        public object CreateSubArrayObject(int[] indexes, bool byRef)
        {
            int start = Offset(indexes);
            Variant[] items = new Variant[Items.Length - start];
            for (int i = 0; i < items.Length; i++)
                items[i] = byRef ? Variant.ChangeByRefType(ref Items[start + i]) : Variant.GetByVal(Items[start + i]);
            return new VBAArray(items);
        }

        public VariantArray CloneArray()
        {
            var a = (VariantArray)MemberwiseClone();
            a.isFixed = false;
            if (data != null)
            {
                Variant[] items = new Variant[Items.Length];
                for (int i = 0; i < items.Length; i++)
                    items[i] = Variant.CloneVariant(Items[i]);
                a.data = items;
            }
            return a;
        }

        /// <summary>ReDim: new store with default elements; code NONE keeps the element type.</summary>
        public void ReDim(int[] lowerBounds, int[] upperBounds, VariantTypeCode code)
        {
            int[] oldLength;
            Array old = data;
            if (code != VariantTypeCode.NONE)
                elementType = code;
            Redimension(typeof(Variant), lowerBounds, upperBounds, false, out oldLength);
            Initialise();
            Release(old, 0);
        }

        /// <summary>ReDim Preserve: the elements that still fit keep their values.</summary>
        public void ReDimPreserve(int[] lowerBounds, int[] upperBounds, VariantTypeCode code)
        {
            int[] oldLength;
            if (code != VariantTypeCode.NONE && code != ElementTypeCode && data != null)
                VBARuntimeException.ThrowException(13);
            if (code != VariantTypeCode.NONE)
                elementType = code;
            Array old = Redimension(typeof(Variant), lowerBounds, upperBounds, true, out oldLength);
            if (old != null)
                for (int i = 0; i < Math.Min(old.Length, data.Length); i++)
                    Items[i] = Variant.GetByVal(((Variant[])old)[i]);
            Initialise();
            Release(old, data.Length);
        }

        /// <summary>Lets go of the objects that the elements of a dropped store from start on hold.</summary>
        private static void Release(Array old, int start)
        {
            for (int i = start; old != null && i < old.Length; i++)
                VBAObjectManager.ReleaseRef(((Variant[])old)[i]);
        }

        /// <summary>Erase of a fixed-size array: every element back to its default.</summary>
        public void EraseFixSizeArray()
        {
            if (data == null)
                return;
            Variant d = DefaultElement();
            for (int i = 0; i < Items.Length; i++)
                Items[i].SetValueWithRefCounter(d);
        }

        /// <summary>Erase of a dynamic array: the store is released.</summary>
        public void EraseResizableArray()
        {
            Array old = data;
            if (isFixed)
                EraseFixSizeArray();
            else
            {
                Free();
                Release(old, 0);
            }
        }

        /// <summary>The elements in storage (For Each) order, by value.</summary>
        public Variant[] GetItems()
        {
            if (data == null)
                return new Variant[0];
            Variant[] items = new Variant[Items.Length];
            for (int i = 0; i < items.Length; i++)
                items[i] = Variant.GetByVal(Items[i]);
            return items;
        }

        /// <summary>A .NET array of the elements' .NET values, same shape and bounds.</summary>
        public Array ToObjectArray()
        {
            if (data == null)
                return new object[0];
            Array a = lower.Length == 1 && lower[0] == 0 ? new object[Items.Length] : Array.CreateInstance(typeof(object), length, lower);
            int[] idx = (int[])lower.Clone();
            for (int k = 0; k < Items.Length; k++)
            {
                a.SetValue(Items[k].ToObject(true), idx);
                for (int d = 0; d < idx.Length && ++idx[d] == lower[d] + length[d]; d++)
                    idx[d] = lower[d];
            }
            return a;
        }
    }
}
