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
	internal struct NativeBlockA
	{
		[SpecialName]
		public unsafe static void Assign(NativeBlockA* _Left, NativeBlockA* _Right)
		{
		}
	}
}
