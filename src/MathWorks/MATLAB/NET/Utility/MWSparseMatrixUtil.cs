/*
 * Converts a native array held by pointer into a managed Array, using the Module1 helper picked by
 * the array's class ID.
 */
using System;
using System.Runtime.InteropServices;

namespace MathWorks.MATLAB.NET.Utility
{
	public class MWSparseMatrixUtil
	{
		private unsafe mxArray_tag* m_pMXArray;

		/// <summary>
		/// The pointer is only cast and stored, so it must stay valid until ToArray runs.
		/// </summary>
		public unsafe MWSparseMatrixUtil(IntPtr mxSparse)
		{
			m_pMXArray = (mxArray_tag*)mxSparse;
		}

		public unsafe Array ToArray([MarshalAs(UnmanagedType.U1)] bool real)
		{
			switch (Module1.mxGetClassID(m_pMXArray))
			{
			case 6:
				return Module1.ToFullDouble(m_pMXArray, real);
			case 7:
				return Module1.ToFullSingle(m_pMXArray, real);
			case 9:
				return Module1.ToFullByte(m_pMXArray, real);
			case 10:
				return Module1.ToFullInt16(m_pMXArray, real);
			case 12:
				return Module1.ToFullInt32(m_pMXArray, real);
			case 14:
				return Module1.ToFullInt64(m_pMXArray, real);
			// Any other class ID gives null.
			default:
				return null;
			}
		}
	}
}
