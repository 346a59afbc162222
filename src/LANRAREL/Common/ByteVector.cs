/*
 * A byte list that can be cloned and serialised: a compact unsigned length, then one byte per
 * element.
 */
using System;
using System.Collections;

namespace LANRAREL.Common
{
public class ByteVector : ArrayList, System.ICloneable, Marshal
{
    public ByteVector()
    {
    }

    //clonable
    public override Object Clone()
    {
        try
        {
            ByteVector v = new ByteVector();
            foreach (byte item in this)
            {
                v.Add(item);
            }

            return v;
        }
        catch (System.Exception)
        {
        }

        // Clone returns null if copying throws, for example when an element is not a byte.
        return null;
    }

    //marshalable
    public OctetsStream marshal(OctetsStream os)
    {
        object[] array = this.ToArray();
        os.compact_uint32((uint)array.Length);
        for (int i = 0; i < array.Length; i++)
        {
            os.marshal((byte)array[i]);
        }

        return os;
    }

    public OctetsStream unmarshal(OctetsStream os)
    {
        // Appends the read bytes after any existing elements; it does not clear the list first.
        int count = (int)os.uncompact_uint32();
        for (int i = 0; i < count; i++)
        {
            Add(os.unmarshal_byte());
        }

        return os;
    }
}
}
