/*
 * Empty struct used as the pointee type of native mx array pointers.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct mxArray_tag
{
}
