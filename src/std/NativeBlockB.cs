using std;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct NativeBlockB
	{
		/// <summary>
		/// Copy-assignment operator; both pointers go to Module1.Assign unchanged, target first.
		/// </summary>
		[SpecialName]
		public unsafe static void Assign(NativeBlockB* _Left, NativeBlockB* _Right)
		{
			Module1.Assign(_Left, _Right);
		}
	}
}
