/*
 * Declares two serializable enums, for foot type and movement transfer on jump.
 */
using System;

[Serializable]
public enum FootType
{
    Player,
    Mech,
    Spider
}

[Serializable]
public enum MovementTransferOnJump
{
    None,
    InitTransfer,
    PermaTransfer,
    PermaLocked
}
