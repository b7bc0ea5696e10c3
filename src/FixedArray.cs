/*
 * Fixed-length inline arrays that hold two, four or eight elements as consecutive private fields
 * _0, _1 and onward, so the whole block sits inside the struct. Each struct takes its bound from
 * its static Size, checks every index with CheckIndex, and reaches slot i by offsetting from the
 * address of _0. The value arrays (_AVRational_array2, _AVComponentDescriptor_array4,
 * _VkFormat_array8) hand out refs to their slots. The pointer arrays store typed pointers and also
 * expose them as void* through IFixedPtrArray and as IntPtr through spans. ToArray copies out all
 * Size slots, and UpdateFrom copies in as many as both lengths allow.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace FFmpeg.AutoGen
{
    /// <summary>
    /// Two _AVRational values held inline; indexing, copying and spans all address them starting at
    /// _0.
    /// </summary>
    public struct _AVRational_array2 : IFixedArray<_AVRational>
    {
        /// <summary>
        /// Slot 0 is the base address: the indexers add i elements to a ref to it and the spans
        /// start at it, so the fields must stay in declaration order with nothing placed between
        /// them.
        /// </summary>
        private _AVRational _0;

        private _AVRational _1;

        /// <summary>
        /// Size must stay equal to the field count. Length, both CheckIndex overloads, ToArray and
        /// the spans all take their bound from it, so a wrong Size makes them cover the wrong
        /// number of slots.
        /// </summary>
        public static readonly int Size = 2;

        /// <summary>
        /// Length is an instance view of the static Size, so code holding the struct can read its
        /// bound without naming the type.
        /// </summary>
        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        /// <summary>
        /// UnscopedRef lets the getter return a ref into this struct's own fields, so a write
        /// through the result, as UpdateFrom does, changes the slot in place.
        /// </summary>
        [UnscopedRef]
        public ref _AVRational this[int i]
        {
            get
            {
                // The check comes first because Unsafe.Add does no bounds check; without it, i = 2
                // would yield a ref past _1 into whatever memory follows the struct.
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        /// <summary>
        /// Same reference as the int indexer, for callers holding unsigned indexes; its CheckIndex
        /// needs no sign test.
        /// </summary>
        [UnscopedRef]
        public ref _AVRational this[uint i]
        {
            get
            {
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        /// <summary>
        /// Builds a new managed array of Size elements, filled from slot 0 upward through the int
        /// indexer.
        /// </summary>
        public _AVRational[] ToArray()
        {
            var arr = new _AVRational[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Copies min(array.Length, Length) elements from the front of array. With Size 2, a
        /// three-element array sets both slots and its third element is ignored, a one-element
        /// array sets only slot 0 and leaves slot 1 as it was, and an empty array changes nothing.
        /// </summary>
        public void UpdateFrom(_AVRational[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        /// <summary>
        /// The span starts at _0 and covers Size elements, so it reads and writes the struct's own
        /// storage.
        /// </summary>
        public readonly unsafe Span<_AVRational> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<_AVRational>(pThis, Size);
            }
        }

        /// <summary>
        /// Read-only counterpart of AsSpan over the same Size slots.
        /// </summary>
        public readonly unsafe ReadOnlySpan<_AVRational> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<_AVRational>(pThis, Size);
            }
        }

        public static implicit operator Span<_AVRational>(in _AVRational_array2 array)
        {
            // The array comes by reference and AsSpan is readonly, so the span views the caller's own
            // slots, not a copy that is gone once the operator returns.
            return array.AsSpan();
        }

        /// <summary>
        /// Like the Span conversion, this takes the array by reference, so the read-only view
        /// points at the caller's storage.
        /// </summary>
        public static implicit operator ReadOnlySpan<_AVRational>(in _AVRational_array2 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// Casting to uint turns any negative index into a large value, so one comparison rejects
        /// both ends. For example, -1 becomes 4294967295, which is not below 2, so it throws, as
        /// does 2 itself; only 0 and 1 pass.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// An unsigned index cannot be negative, so only the upper bound needs testing.
        /// </summary>
        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Four _AVComponentDescriptor values inline, laid out and accessed the same way as the
    /// two-slot array, with indexes 0 through 3.
    /// </summary>
    public struct _AVComponentDescriptor_array4 : IFixedArray<_AVComponentDescriptor>
    {
        /// <summary>
        /// Base slot for the indexers and spans; the four fields must stay consecutive and in
        /// order.
        /// </summary>
        private _AVComponentDescriptor _0;

        private _AVComponentDescriptor _1;

        private _AVComponentDescriptor _2;

        private _AVComponentDescriptor _3;

        /// <summary>
        /// Size must match the four fields, since Length, CheckIndex, ToArray and the spans use it.
        /// </summary>
        public static readonly int Size = 4;

        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        [UnscopedRef]
        public ref _AVComponentDescriptor this[int i]
        {
            get
            {
                // Rejects i outside 0 to 3 before Unsafe.Add, which would otherwise form a ref
                // beyond _3.
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        [UnscopedRef]
        public ref _AVComponentDescriptor this[uint i]
        {
            get
            {
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        /// <summary>
        /// Copies all four slots in order into a fresh array.
        /// </summary>
        public _AVComponentDescriptor[] ToArray()
        {
            var arr = new _AVComponentDescriptor[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Copies at most four elements. A six-element source sets all slots and its last two
        /// elements are skipped, while a two-element source leaves slots 2 and 3 untouched.
        /// </summary>
        public void UpdateFrom(_AVComponentDescriptor[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        /// <summary>
        /// Span of four elements over the struct's own fields, starting at _0.
        /// </summary>
        public readonly unsafe Span<_AVComponentDescriptor> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<_AVComponentDescriptor>(pThis, Size);
            }
        }

        public readonly unsafe ReadOnlySpan<_AVComponentDescriptor> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<_AVComponentDescriptor>(pThis, Size);
            }
        }

        /// <summary>
        /// The in parameter keeps the conversion from copying the struct, so the span views the
        /// caller's fields.
        /// </summary>
        public static implicit operator Span<_AVComponentDescriptor>(in _AVComponentDescriptor_array4 array)
        {
            return array.AsSpan();
        }

        public static implicit operator ReadOnlySpan<_AVComponentDescriptor>(in _AVComponentDescriptor_array4 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// Uses the same single unsigned comparison as the other structs: anything negative or at
        /// least 4 throws.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Eight __cl_mem pointers stored inline. The same slots are reachable as typed pointers
    /// through the public members, as void* through the IFixedPtrArray members and as IntPtr
    /// through the spans.
    /// </summary>
    public unsafe struct __cl_mem_ptrArray8 : IFixedPtrArray<__cl_mem>
    {
        /// <summary>
        /// Base slot: every accessor pins _0 and indexes from its address, so the eight pointer
        /// fields must stay consecutive.
        /// </summary>
        private __cl_mem* _0;

        private __cl_mem* _1;

        private __cl_mem* _2;

        private __cl_mem* _3;

        private __cl_mem* _4;

        private __cl_mem* _5;

        private __cl_mem* _6;

        private __cl_mem* _7;

        /// <summary>
        /// Size must match the eight pointer fields, since Length, CheckIndex, ToArray and the spans
        /// use it.
        /// </summary>
        public static readonly int Size = 8;

        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        /// <summary>
        /// Untyped view for code that works through IFixedPtrArray. It reinterprets the address of
        /// _0 as void** and indexes by i, so it reads and writes the same slot as the typed
        /// indexer.
        /// </summary>
        void* IFixedPtrArray.this[int i]
        {
            readonly get
            {
                // Checked before the pointer arithmetic, which has no bound of its own.
                CheckIndex(i);

                // Pinning _0 gives a stable address for the duration of the read, since this
                // struct may be a field of a heap object that the collector can move.
                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            // Writes value into slot i, so the typed indexer then returns it as a __cl_mem*.
            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        /// <summary>
        /// Unsigned variant of the untyped indexer, with the same slot mapping.
        /// </summary>
        void* IFixedPtrArray.this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        /// <summary>
        /// this[i] here binds to the public typed indexer, and each __cl_mem* converts implicitly
        /// to void*.
        /// </summary>
        readonly void*[] IFixedPtrArray.ToArray()
        {
            var arr = new void*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Each void* is cast to __cl_mem* and stored through the typed setter; as with the typed
        /// UpdateFrom, only min(array.Length, 8) slots are written.
        /// </summary>
        void IFixedPtrArray.UpdateFrom(void*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = (__cl_mem*)array[i];
            }
        }

        /// <summary>
        /// Reachable only through the interface, and it throws InvalidOperationException on every
        /// call, so no reference into the slots is handed out this way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        ref void* IFixedPtrArray.GetPinnableReference()
        {
            throw new InvalidOperationException("This method should not be called with boxed type.");
        }

        /// <summary>
        /// Each slot holds a pointer, which has the same width as IntPtr, so the span covers
        /// exactly Size IntPtr elements. A write through the span replaces the pointer in that
        /// slot.
        /// </summary>
        public readonly Span<IntPtr> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<IntPtr>(pThis, Size);
            }
        }

        public readonly ReadOnlySpan<IntPtr> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<IntPtr>(pThis, Size);
            }
        }

        /// <summary>
        /// Typed pointer access. The getter is readonly, so it can be used on readonly instances
        /// without a defensive copy.
        /// </summary>
        public __cl_mem* this[int i]
        {
            readonly get
            {
                CheckIndex(i);

                // Pinning _0 as __cl_mem** lets pThis[i] address the i-th field directly.
                fixed (__cl_mem** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (__cl_mem** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        public __cl_mem* this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (__cl_mem** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (__cl_mem** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        /// <summary>
        /// Copies the eight pointers into a new array, not the data they point to.
        /// </summary>
        public readonly __cl_mem*[] ToArray()
        {
            var arr = new __cl_mem*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Writes the first min(array.Length, 8) pointers; for a three-element source, slots 3 to 7
        /// keep their old pointers.
        /// </summary>
        public void UpdateFrom(__cl_mem*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        public static implicit operator Span<IntPtr>(in __cl_mem_ptrArray8 array)
        {
            // The array comes by reference and AsSpan is readonly, so the span views the caller's own
            // slots, not a copy that is gone once the operator returns.
            return array.AsSpan();
        }

        public static implicit operator ReadOnlySpan<IntPtr>(in __cl_mem_ptrArray8 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// Rejects negative and too-large indexes in one unsigned comparison: -1 and 8 both throw,
        /// while 0 through 7 pass.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Eight _AVBufferRef pointers, with the same layout and the same typed, void* and IntPtr views
    /// as the __cl_mem pointer array.
    /// </summary>
    public unsafe struct _AVBufferRef_ptrArray8 : IFixedPtrArray<_AVBufferRef>
    {
        private _AVBufferRef* _0;

        private _AVBufferRef* _1;

        private _AVBufferRef* _2;

        private _AVBufferRef* _3;

        private _AVBufferRef* _4;

        private _AVBufferRef* _5;

        private _AVBufferRef* _6;

        private _AVBufferRef* _7;

        /// <summary>
        /// Size must match the eight pointer fields, because every bound and span length here is
        /// taken from it.
        /// </summary>
        public static readonly int Size = 8;

        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        /// <summary>
        /// Untyped slot access through IFixedPtrArray, sharing storage with the typed indexer.
        /// </summary>
        void* IFixedPtrArray.this[int i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        void* IFixedPtrArray.this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        readonly void*[] IFixedPtrArray.ToArray()
        {
            var arr = new void*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Casts each void* to _AVBufferRef* and writes up to eight slots; any extra source
        /// elements are ignored.
        /// </summary>
        void IFixedPtrArray.UpdateFrom(void*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = (_AVBufferRef*)array[i];
            }
        }

        /// <summary>
        /// Throws on every call, so it offers no pinnable reference through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        ref void* IFixedPtrArray.GetPinnableReference()
        {
            throw new InvalidOperationException("This method should not be called with boxed type.");
        }

        /// <summary>
        /// Views the eight pointer slots in place as IntPtr values.
        /// </summary>
        public readonly Span<IntPtr> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<IntPtr>(pThis, Size);
            }
        }

        public readonly ReadOnlySpan<IntPtr> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<IntPtr>(pThis, Size);
            }
        }

        /// <summary>
        /// Typed access that reads and writes the raw pointer only, with no effect on the object it
        /// addresses.
        /// </summary>
        public _AVBufferRef* this[int i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (_AVBufferRef** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (_AVBufferRef** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        public _AVBufferRef* this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (_AVBufferRef** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (_AVBufferRef** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        /// <summary>
        /// Returns copies of the eight pointers, not of their targets.
        /// </summary>
        public readonly _AVBufferRef*[] ToArray()
        {
            var arr = new _AVBufferRef*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// A short source array updates only the leading slots; for example, a five-element array
        /// writes slots 0 to 4.
        /// </summary>
        public void UpdateFrom(_AVBufferRef*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        /// <summary>
        /// The by-reference parameter keeps the span on the caller's storage.
        /// </summary>
        public static implicit operator Span<IntPtr>(in _AVBufferRef_ptrArray8 array)
        {
            return array.AsSpan();
        }

        public static implicit operator ReadOnlySpan<IntPtr>(in _AVBufferRef_ptrArray8 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// Valid indexes are 0 through 7; the uint cast sends negative values above that range.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Eight _VkDeviceMemory_T pointers, organised like the other pointer arrays.
    /// </summary>
    public unsafe struct _VkDeviceMemory_T_ptrArray8 : IFixedPtrArray<_VkDeviceMemory_T>
    {
        private _VkDeviceMemory_T* _0;

        private _VkDeviceMemory_T* _1;

        private _VkDeviceMemory_T* _2;

        private _VkDeviceMemory_T* _3;

        private _VkDeviceMemory_T* _4;

        private _VkDeviceMemory_T* _5;

        private _VkDeviceMemory_T* _6;

        private _VkDeviceMemory_T* _7;

        /// <summary>
        /// Bound for every check and span length here; it must equal the eight fields.
        /// </summary>
        public static readonly int Size = 8;

        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        /// <summary>
        /// Untyped view through IFixedPtrArray, using the same slots as the typed indexer.
        /// </summary>
        void* IFixedPtrArray.this[int i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        void* IFixedPtrArray.this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    return ((void**)pThis)[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (void* pThis = &_0)
                {
                    ((void**)pThis)[i] = value;
                }
            }
        }

        readonly void*[] IFixedPtrArray.ToArray()
        {
            var arr = new void*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Each element is cast to _VkDeviceMemory_T* and stored, taking at most eight.
        /// </summary>
        void IFixedPtrArray.UpdateFrom(void*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = (_VkDeviceMemory_T*)array[i];
            }
        }

        /// <summary>
        /// Explicit interface member that throws InvalidOperationException on every call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        ref void* IFixedPtrArray.GetPinnableReference()
        {
            throw new InvalidOperationException("This method should not be called with boxed type.");
        }

        /// <summary>
        /// IntPtr view over the pointer fields, starting at _0.
        /// </summary>
        public readonly Span<IntPtr> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<IntPtr>(pThis, Size);
            }
        }

        public readonly ReadOnlySpan<IntPtr> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<IntPtr>(pThis, Size);
            }
        }

        /// <summary>
        /// Typed indexer whose get is readonly, while set changes the pointer stored in the slot.
        /// </summary>
        public _VkDeviceMemory_T* this[int i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (_VkDeviceMemory_T** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (_VkDeviceMemory_T** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        public _VkDeviceMemory_T* this[uint i]
        {
            readonly get
            {
                CheckIndex(i);

                fixed (_VkDeviceMemory_T** pThis = &_0)
                {
                    return pThis[i];
                }
            }

            set
            {
                CheckIndex(i);

                fixed (_VkDeviceMemory_T** pThis = &_0)
                {
                    pThis[i] = value;
                }
            }
        }

        /// <summary>
        /// Snapshot of the eight pointer values in a new array.
        /// </summary>
        public readonly _VkDeviceMemory_T*[] ToArray()
        {
            var arr = new _VkDeviceMemory_T*[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Copies min(array.Length, 8) pointers; any remaining slots stay as they were.
        /// </summary>
        public void UpdateFrom(_VkDeviceMemory_T*[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        public static implicit operator Span<IntPtr>(in _VkDeviceMemory_T_ptrArray8 array)
        {
            return array.AsSpan();
        }

        public static implicit operator ReadOnlySpan<IntPtr>(in _VkDeviceMemory_T_ptrArray8 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// One unsigned comparison covers both bounds: a negative index or one of at least 8
        /// throws.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Eight _VkFormat values inline, accessed by ref like the other value arrays.
    /// </summary>
    public struct _VkFormat_array8 : IFixedArray<_VkFormat>
    {
        /// <summary>
        /// Base element; the indexers and spans reach _1 through _7 by offset from here.
        /// </summary>
        private _VkFormat _0;

        private _VkFormat _1;

        private _VkFormat _2;

        private _VkFormat _3;

        private _VkFormat _4;

        private _VkFormat _5;

        private _VkFormat _6;

        private _VkFormat _7;

        /// <summary>
        /// Must equal the eight fields for the bounds and span lengths to be right.
        /// </summary>
        public static readonly int Size = 8;

        public readonly int Length
        {
            get
            {
                return Size;
            }
        }

        /// <summary>
        /// Returns a ref into the struct's own field, so assigning through it updates the slot in
        /// place.
        /// </summary>
        [UnscopedRef]
        public ref _VkFormat this[int i]
        {
            get
            {
                // Without this check, Unsafe.Add would accept i = 8 and point past _7.
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        [UnscopedRef]
        public ref _VkFormat this[uint i]
        {
            get
            {
                CheckIndex(i);

                return ref Unsafe.Add(ref _0, i);
            }
        }

        /// <summary>
        /// Fills a new eight-element array from slots 0 to 7.
        /// </summary>
        public _VkFormat[] ToArray()
        {
            var arr = new _VkFormat[Size];

            for (int i = 0; i < Size; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        /// <summary>
        /// Copies at most eight elements from the front of array; a shorter array leaves the tail
        /// slots unchanged.
        /// </summary>
        public void UpdateFrom(_VkFormat[] array)
        {
            var len = Math.Min(array.Length, Length);

            for (int i = 0; i < len; i++)
            {
                this[i] = array[i];
            }
        }

        /// <summary>
        /// Eight-element span over _0 through _7.
        /// </summary>
        public readonly unsafe Span<_VkFormat> AsSpan()
        {
            fixed (void* pThis = &_0)
            {
                return new Span<_VkFormat>(pThis, Size);
            }
        }

        public readonly unsafe ReadOnlySpan<_VkFormat> AsReadOnlySpan()
        {
            fixed (void* pThis = &_0)
            {
                return new ReadOnlySpan<_VkFormat>(pThis, Size);
            }
        }

        /// <summary>
        /// The in parameter makes the span view the caller's struct rather than a temporary copy.
        /// </summary>
        public static implicit operator Span<_VkFormat>(in _VkFormat_array8 array)
        {
            return array.AsSpan();
        }

        public static implicit operator ReadOnlySpan<_VkFormat>(in _VkFormat_array8 array)
        {
            return array.AsReadOnlySpan();
        }

        /// <summary>
        /// After the cast, -1 becomes 4294967295, so the single test rejects it along with 8 and
        /// above.
        /// </summary>
        private static void CheckIndex(int index)
        {
            if ((uint)index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private static void CheckIndex(uint index)
        {
            if (index >= (uint)Size)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
