/*
 * Turns a sparse matrix held by the native mx library into a dense managed two-dimensional array,
 * taking either its real or its imaginary part. Each typed wrapper calls the generic ToFull<T>,
 * which reads the size, picks the value block and scatters the stored values using row indices and
 * column start offsets. The Assign overloads copy one native block over another by value.
 */
using std;
using System;
using System.Runtime.InteropServices;

internal static class Module1
{
	[DllImport("libmx")]
	public unsafe static extern int mxGetClassID(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern ulong mxGetM(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern ulong mxGetN(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern ulong* mxGetIr(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern ulong* mxGetJc(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern void* mxGetData(mxArray_tag* pa);

	[DllImport("libmx")]
	public unsafe static extern void* mxGetImagData(mxArray_tag* pa);

	public unsafe static Array ToFullDouble(mxArray_tag* pa, bool real) => ToFull<double>(pa, real);

	public unsafe static Array ToFullSingle(mxArray_tag* pa, bool real) => ToFull<float>(pa, real);

	public unsafe static Array ToFullByte(mxArray_tag* pa, bool real) => ToFull<byte>(pa, real);

	public unsafe static Array ToFullInt16(mxArray_tag* pa, bool real) => ToFull<short>(pa, real);

	public unsafe static Array ToFullInt32(mxArray_tag* pa, bool real) => ToFull<int>(pa, real);

	public unsafe static Array ToFullInt64(mxArray_tag* pa, bool real) => ToFull<long>(pa, real);

	public unsafe static void Assign(NativeBlockB* _Left, NativeBlockB* _Right)
	{
		*_Left = *_Right;
	}

	public unsafe static void Assign(NativeBlockC* _Left, NativeBlockC* _Right)
	{
		*_Left = *_Right;
	}

	private unsafe static T[,] ToFull<T>(mxArray_tag* pa, bool real) where T : unmanaged
	{
		ulong n = mxGetN(pa);
		T[,] full = new T[mxGetM(pa), n];
		// With real false the imaginary block is read; when the chosen block is null the result
		// stays all zeros.
		T* values = (T*)(real ? mxGetData(pa) : mxGetImagData(pa));
		if (values == null)
		{
			return full;
		}
		ulong* ir = mxGetIr(pa);
		ulong* jc = mxGetJc(pa);
		for (ulong j = 0; j < n; j++)
		{
			// The entries of column j sit at positions jc[j] up to jc[j+1]; with jc {0,1,1,3,4},
			// column 2 takes k 1 and 2.
			for (ulong k = jc[j]; k < jc[j + 1]; k++)
			{
				full[ir[k], j] = values[k];
			}
		}
		return full;
	}
}
