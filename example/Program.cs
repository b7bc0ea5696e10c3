using System;
using FFmpeg.AutoGen;

unsafe
{
    // A value array: fill two slots, copy them out, then copy a new first slot in.
    var rates = new _AVRational_array2();
    rates[0] = new _AVRational { num = 1, den = 25 };
    rates[1].num = 30000;
    rates[1].den = 1001;

    foreach (var rate in rates.ToArray())
    {
        Console.WriteLine($"rate {rate.num}/{rate.den}");
    }

    rates.UpdateFrom(new[] { new _AVRational { num = 1, den = 50 } });
    Console.WriteLine($"after UpdateFrom: {rates[0].num}/{rates[0].den}, {rates[1].num}/{rates[1].den}");

    // A pointer array: the slots hold addresses of buffers the caller owns.
    var buffers = stackalloc _AVBufferRef[2];
    var refs = new _AVBufferRef_ptrArray8();
    refs.UpdateFrom(new[] { &buffers[0], &buffers[1] });

    var pointers = refs.ToArray();
    Console.WriteLine($"buffers set: {pointers[0] == &buffers[0]} {pointers[1] == &buffers[1]}, slot 2 null: {pointers[2] == null}");

    // Through the interface, as code generic over the array type would read it.
    IFixedArray<_AVRational> fixedArray = rates;
    Console.WriteLine($"through IFixedArray: Length {fixedArray.Length}, slot 1 {fixedArray[1].num}/{fixedArray[1].den}");
}
