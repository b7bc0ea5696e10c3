/*
 * Declares an unsafe struct whose only member is a raw URLContext pointer.
 */
namespace FFmpeg.AutoGen;

public unsafe struct AVIODirContext
{
    public URLContext* url_context;
}
