/* Stand-in for the native matrix runtime library libmx: sparse matrices and the getters the library calls. */
#include <stdlib.h>

typedef struct mxArray
{
	int classid;
	size_t m, n;
	size_t *ir, *jc;
	void *pr, *pi;
} mxArray;

mxArray *mxCreateSparseNumericMatrix(size_t m, size_t n, size_t nzmax, int classid, int complexity)
{
	mxArray *pa = calloc(1, sizeof(mxArray));
	pa->classid = classid;
	pa->m = m;
	pa->n = n;
	pa->ir = calloc(nzmax, sizeof(size_t));
	pa->jc = calloc(n + 1, sizeof(size_t));
	pa->pr = calloc(nzmax, 8);
	pa->pi = complexity ? calloc(nzmax, 8) : NULL;
	return pa;
}

int mxGetClassID(const mxArray *pa) { return pa->classid; }
size_t mxGetM(const mxArray *pa) { return pa->m; }
size_t mxGetN(const mxArray *pa) { return pa->n; }
size_t *mxGetIr(const mxArray *pa) { return pa->ir; }
size_t *mxGetJc(const mxArray *pa) { return pa->jc; }
void *mxGetData(const mxArray *pa) { return pa->pr; }
void *mxGetImagData(const mxArray *pa) { return pa->pi; }
