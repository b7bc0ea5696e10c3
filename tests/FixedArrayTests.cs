/*
 * Tests of the fixed-size array structs in two families: value arrays such as _AVRational_array2,
 * whose indexers return references to slots, and pointer arrays such as __cl_mem_ptrArray8, whose
 * slots hold raw addresses. Each test checks int and uint indexing, bounds errors, ToArray copies
 * and UpdateFrom prefix writes, span views, or access through IFixedArray and IFixedPtrArray. The
 * private generic helpers at the end take the array type as a type argument, so one body checks
 * every array.
 */
using System;
using System.Runtime.CompilerServices;
using Xunit;

namespace FFmpeg.AutoGen.Tests
{
    public unsafe class FixedArrayTests
    {
        /// <summary>
        /// A, B and C are distinct addresses that the tests only store and compare, never
        /// dereference.
        /// </summary>
        private static readonly __cl_mem* A = (__cl_mem*)0x10;

        private static readonly __cl_mem* B = (__cl_mem*)0x20;

        private static readonly __cl_mem* C = (__cl_mem*)0x30;

        [Fact]
        public void ValueArrayIndexesCopiesOutAndUpdatesPrefix()
        {
            var arr = new _AVRational_array2();
            arr[0] = new _AVRational { num = 1, den = 2 };
            arr[1u].num = 3;
            arr[1].den = 4;

            Assert.Equal(2, arr[0].den);
            Assert.Equal(3, arr[1].num);
            Assert.Equal(4, arr[1u].den);
            // Index 2 is one past the last of the two slots, and -1 is below the first.
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[2]);
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[-1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[2u]);

            var copy = arr.ToArray();
            Assert.Equal(new[] { 1, 3 }, Array.ConvertAll(copy, r => r.num));
            // ToArray returns a separate array, so changing the copy leaves arr[0].num at 1.
            copy[0].num = 9;
            Assert.Equal(1, arr[0].num);

            // A one-element source overwrites only slot 0, so slot 1 keeps num 3.
            arr.UpdateFrom(new[] { new _AVRational { num = 5, den = 6 } });
            Assert.Equal(5, arr[0].num);
            Assert.Equal(3, arr[1].num);

            var formats = new _VkFormat_array8();
            // Nine values go into eight slots without an exception: slots 0 to 7 get 1 to 8 and
            // the ninth value is dropped.
            formats.UpdateFrom(new _VkFormat[] { (_VkFormat)1, (_VkFormat)2, (_VkFormat)3, (_VkFormat)4,
                (_VkFormat)5, (_VkFormat)6, (_VkFormat)7, (_VkFormat)8, (_VkFormat)9 });
            Assert.Equal((_VkFormat)8, formats[7]);
        }

        [Fact]
        public void PointerArrayIndexesCopiesOutAndUpdatesPrefix()
        {
            var arr = new __cl_mem_ptrArray8();
            Assert.True(arr[0] == null);

            arr[0] = A;
            arr[7u] = B;
            Assert.True(arr[0u] == A);
            Assert.True(arr[7] == B);
            // The IntPtr cast gives the lambda a return type, because a pointer type cannot be a
            // generic type argument of Func.
            Assert.Throws<ArgumentOutOfRangeException>(() => (IntPtr)arr[8]);
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[-1] = A);
            Assert.Throws<ArgumentOutOfRangeException>(() => (IntPtr)arr[8u]);

            var copy = arr.ToArray();
            Assert.Equal(8, copy.Length);
            Assert.True(copy[0] == A && copy[1] == null && copy[7] == B);

            // Two values replace slots 0 and 1, while slot 2 stays null and slot 7 keeps B.
            arr.UpdateFrom(new[] { C, C });
            Assert.True(arr[0] == C && arr[1] == C && arr[2] == null && arr[7] == B);

            var longer = new __cl_mem*[9];
            longer[8] = A;
            // Only the first eight of the nine nulls are copied, so slot 7 is cleared and
            // longer[8] = A is ignored.
            arr.UpdateFrom(longer);
            Assert.True(arr[0] == null && arr[7] == null);
        }

        [Fact]
        public void SpansViewTheArraysOwnSlots()
        {
            var values = new _AVRational_array2();
            values[0] = new _AVRational { num = 1, den = 2 };
            values[1] = new _AVRational { num = 3, den = 4 };

            // The implicit conversion views the struct's own storage, so span[1].den = 44 shows up
            // in values[1].
            Span<_AVRational> span = values;
            ReadOnlySpan<_AVRational> readOnly = values;
            Assert.Equal(2, span.Length);
            Assert.Equal(2, span[0].den);
            Assert.Equal(3, readOnly[1].num);
            span[1].den = 44;
            Assert.Equal(44, values[1].den);
            values.AsSpan()[0].num = 11;
            Assert.Equal(11, values.AsReadOnlySpan()[0].num);

            var pointers = new _AVBufferRef_ptrArray8();
            pointers[2] = (_AVBufferRef*)A;

            // Pointer slots are viewed as IntPtr, since pointers cannot be span elements, and
            // writes through the span change the pointer stored in the slot.
            Span<IntPtr> pointerSpan = pointers;
            ReadOnlySpan<IntPtr> readOnlyPointers = pointers;
            Assert.Equal(8, pointerSpan.Length);
            Assert.Equal((IntPtr)A, readOnlyPointers[2]);
            pointerSpan[3] = (IntPtr)B;
            Assert.True(pointers[3] == (_AVBufferRef*)B);
            pointers.AsSpan()[4] = (IntPtr)C;
            Assert.Equal((IntPtr)C, pointers.AsReadOnlySpan()[4]);
        }

        [Fact]
        public void GenericCodeWorksThroughIFixedArray()
        {
            var formats = new _VkFormat_array8();
            formats[0] = (_VkFormat)10;
            formats[7] = (_VkFormat)17;

            // The array is passed by ref so that UpdateFrom inside the helper changes formats
            // itself, which the last two asserts check.
            var slots = ReverseAndRead<_VkFormat_array8, _VkFormat>(ref formats);

            Assert.Equal((_VkFormat)17, slots[0]);
            Assert.Equal((_VkFormat)10, slots[7]);
            Assert.Equal((_VkFormat)17, formats[0]);
            Assert.Equal((_VkFormat)10, formats[7]);
        }

        [Fact]
        public void BoxedPointerArrayWorksThroughIFixedPtrArrayButRefusesFixed()
        {
            var arr = new _VkDeviceMemory_T_ptrArray8();
            // Assigning the struct to the interface boxes a copy, so writes through boxed never
            // reach arr, as the check on arr[1] shows.
            IFixedPtrArray boxed = arr;

            boxed[1] = A;
            boxed[2u] = B;
            Assert.True(boxed[1u] == A);
            Assert.True(boxed[2] == B);
            Assert.True(arr[1] == null);
            Assert.Throws<ArgumentOutOfRangeException>(() => boxed[8] = A);

            var copy = boxed.ToArray();
            Assert.True(copy[1] == A && copy[2] == B);

            boxed.UpdateFrom(new void*[] { C });
            Assert.True(boxed[0] == C && boxed[1] == A);

            // fixed on the interface goes through GetPinnableReference, and the test expects the
            // boxed array to throw there.
            Assert.Throws<InvalidOperationException>(() =>
            {
                fixed (void** p = boxed)
                {
                }
            });
        }

        [Fact]
        public void AVIODirContextIsOneURLContextPointer()
        {
            var context = new AVIODirContext { url_context = (URLContext*)A };

            // The struct must be exactly one pointer wide, with url_context in its first bytes.
            Assert.Equal(sizeof(void*), sizeof(AVIODirContext));
            Assert.Equal((IntPtr)A, *(IntPtr*)&context);
        }

        [Fact]
        public void LengthMatchesSlotCountAndBoundsEveryArray()
        {
            CheckValueArray<_AVRational_array2, _AVRational>(new _AVRational { num = 1 });
            CheckValueArray<_AVComponentDescriptor_array4, _AVComponentDescriptor>(
                new _AVComponentDescriptor { depth = 1 });
            CheckValueArray<_VkFormat_array8, _VkFormat>((_VkFormat)1);
            CheckPointerArray(new __cl_mem_ptrArray8());
            CheckPointerArray(new _AVBufferRef_ptrArray8());
            CheckPointerArray(new _VkDeviceMemory_T_ptrArray8());
        }

        /// <summary>
        /// Reverses the slots through ToArray and UpdateFrom, then reads each slot back through the
        /// indexer: slots 0 and 7 holding 10 and 17 come back as 17 and 10.
        /// </summary>
        private static T[] ReverseAndRead<TArray, T>(ref TArray array) where TArray : IFixedArray<T>
        {
            var values = array.ToArray();
            Array.Reverse(values);
            array.UpdateFrom(values);

            var slots = new T[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                slots[i] = array[i];
            }

            return slots;
        }

        private static void CheckValueArray<TArray, T>(T value) where TArray : struct, IFixedArray<T>
        {
            var arr = new TArray();
            var last = arr.Length - 1;

            // Length must match the storage size: for example, four slots of the five-int
            // descriptor take 80 bytes, and 80 / 20 = 4.
            Assert.Equal(Unsafe.SizeOf<TArray>() / Unsafe.SizeOf<T>(), arr.Length);
            // Writing with the uint indexer and reading through ToArray checks that both reach the
            // same last slot.
            arr[(uint)last] = value;
            Assert.Equal(value, arr.ToArray()[last]);
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[arr.Length]);
            Assert.Throws<ArgumentOutOfRangeException>(() => arr[(uint)arr.Length]);
        }

        private static void CheckPointerArray<TArray>(TArray arr) where TArray : struct, IFixedPtrArray
        {
            IFixedPtrArray boxed = arr;
            var last = boxed.Length - 1;

            // With eight slots of 8-byte pointers, 64 / 8 gives Length 8.
            Assert.Equal(Unsafe.SizeOf<TArray>() / sizeof(void*), boxed.Length);
            boxed[(uint)last] = A;
            Assert.True(boxed.ToArray()[last] == A);
            Assert.Throws<ArgumentOutOfRangeException>(() => boxed[boxed.Length] = A);
            Assert.Throws<ArgumentOutOfRangeException>(() => boxed[(uint)boxed.Length] = A);
        }
    }
}
