/*
 * Native struct whose copy-assignment Assign takes the target, then the source, and leaves both
 * untouched.
 */
using std;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeBlockE
	{
		[SpecialName]
		public unsafe static void Assign(NativeBlockE* _Left, NativeBlockE* _Right)
		{
		}
	}
}
