/*
 * Tests MWSparseMatrixUtil by building sparse matrices through the native mx library, filling
 * their index and value blocks, and checking what ToArray returns.
 */
using MathWorks.MATLAB.NET.Utility;
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class MWSparseMatrixUtilTests
{
	[DllImport("libmx")]
	private static extern IntPtr mxCreateSparseNumericMatrix(UIntPtr m, UIntPtr n, UIntPtr nzmax, int classid, int complexity);

	[DllImport("libmx")]
	private static extern ulong* mxGetIr(IntPtr pa);

	[DllImport("libmx")]
	private static extern ulong* mxGetJc(IntPtr pa);

	[DllImport("libmx")]
	private static extern double* mxGetData(IntPtr pa);

	[DllImport("libmx")]
	private static extern double* mxGetImagData(IntPtr pa);

	[Fact]
	public void ToArrayGivesTheFullRealAndImaginaryParts()
	{
		IntPtr pa = mxCreateSparseNumericMatrix((UIntPtr)3, (UIntPtr)4, (UIntPtr)4, 6, 1);
		// Stored entries in column order: row 1 of column 0, none in column 1, rows 0 and 2 of
		// column 2, row 2 of column 3.
		ulong[] ir = { 1, 0, 2, 2 }, jc = { 0, 1, 1, 3, 4 };
		double[] re = { 1, 3, 4, 5 }, im = { 2, -1, 0, 6 };
		for (int k = 0; k < 4; k++)
		{
			mxGetIr(pa)[k] = ir[k];
			mxGetData(pa)[k] = re[k];
			mxGetImagData(pa)[k] = im[k];
		}
		// The column offsets need one more entry than the four columns, ending at the stored-entry
		// count.
		for (int j = 0; j < 5; j++)
		{
			mxGetJc(pa)[j] = jc[j];
		}
		MWSparseMatrixUtil util = new MWSparseMatrixUtil(pa);
		Assert.Equal(new double[,] { { 0, 0, 3, 0 }, { 1, 0, 0, 0 }, { 0, 0, 4, 5 } }, (double[,])util.ToArray(true));
		// The stored imaginary zero at row 2, column 2 shows up as an ordinary zero in the dense
		// result.
		Assert.Equal(new double[,] { { 0, 0, -1, 0 }, { 2, 0, 0, 0 }, { 0, 0, 0, 6 } }, (double[,])util.ToArray(false));
	}

	[Theory]
	[InlineData(7, typeof(float[,]))]
	[InlineData(9, typeof(byte[,]))]
	[InlineData(10, typeof(short[,]))]
	[InlineData(12, typeof(int[,]))]
	[InlineData(14, typeof(long[,]))]
	[InlineData(3, null)]
	public void ToArrayFollowsTheClassID(int classid, Type expected)
	{
		IntPtr pa = mxCreateSparseNumericMatrix((UIntPtr)2, (UIntPtr)3, UIntPtr.Zero, classid, 0);
		// Only the element type is checked; the last case expects ToArray to return null.
		Assert.Equal(expected, new MWSparseMatrixUtil(pa).ToArray(true)?.GetType());
	}
}
