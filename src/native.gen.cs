namespace FFmpeg.AutoGen;

/// <summary>
/// Field order and types must match the native struct exactly.
/// </summary>
public struct _AVRational
{
    public int num;
    public int den;
}

/// <summary>
/// Field order and types must match the native struct exactly.
/// </summary>
public struct _AVComponentDescriptor
{
    public int plane;
    public int step;
    public int offset;
    public int shift;
    public int depth;
}

/// <summary>
/// A 32-bit native enum. Its values are taken as given.
/// </summary>
public enum _VkFormat : int
{
}

/// <summary>
/// Only pointed to. Nothing reads its fields.
/// </summary>
public struct __cl_mem
{
}

/// <summary>
/// Only pointed to. Nothing reads its fields.
/// </summary>
public struct _AVBufferRef
{
}

/// <summary>
/// Only pointed to. Nothing reads its fields.
/// </summary>
public struct _VkDeviceMemory_T
{
}

/// <summary>
/// Only pointed to. Nothing reads its fields.
/// </summary>
public struct URLContext
{
}
