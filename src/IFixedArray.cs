using System.Diagnostics.CodeAnalysis;

namespace FFmpeg.AutoGen
{
    /// <summary>
    /// A fixed number of values stored inline. The indexers return a reference to the slot itself,
    /// so writes through them land in the implementing struct.
    /// </summary>
    public interface IFixedArray<T>
    {
        int Length { get; }

        [UnscopedRef]
        ref T this[int i] { get; }

        [UnscopedRef]
        ref T this[uint i] { get; }

        T[] ToArray();

        void UpdateFrom(T[] array);
    }

    /// <summary>
    /// A fixed number of raw pointers stored inline, reached as void* whatever the pointee type.
    /// </summary>
    public unsafe interface IFixedPtrArray
    {
        int Length { get; }

        void* this[int i] { get; set; }

        void* this[uint i] { get; set; }

        void*[] ToArray();

        void UpdateFrom(void*[] array);

        ref void* GetPinnableReference();
    }

    /// <summary>
    /// A fixed pointer array whose slots point to T.
    /// </summary>
    public interface IFixedPtrArray<T> : IFixedPtrArray
    {
    }
}
