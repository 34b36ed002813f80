/*
 * Holds a shared cutoff date; no DateTime value can exceed it.
 */
using System;

internal static class GlobalConstants
{
    public static readonly DateTime DropDeadDate = DateTime.MaxValue;
}
