
/*
 * A MagicBUFF under another type name, with no behaviour of its own.
 */
using UnityEngine;

public class MagicBUFFWithHurtRate : MagicBUFF
{
    public MagicBUFFWithHurtRate(StatusVO status)
        : base(status)
    {
    }
}
