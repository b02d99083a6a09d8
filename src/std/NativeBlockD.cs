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
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct NativeBlockD
	{
		[SpecialName]
		public unsafe static void Assign(NativeBlockD* _Left, NativeBlockD* _Right)
		{
		}
	}
}
