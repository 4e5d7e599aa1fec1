// Stand-in for Unity's Matrix4x4 (row-major m[row, col], column vectors).
namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Matrix4x4, which has public m00 to m33 fields and a single-index indexer that
    /// runs column by column, this stub keeps its sixteen cells row by row and reaches them only
    /// through the [row, col] indexer.
    /// </summary>
    public struct Matrix4x4
    {
        [System.Runtime.CompilerServices.InlineArray(16)] struct Cells { float e; }
        Cells m;
        public float this[int r, int c] { get => m[r * 4 + c]; set => m[r * 4 + c] = value; }
        public static Matrix4x4 identity { get { var x = new Matrix4x4(); x[0, 0] = x[1, 1] = x[2, 2] = x[3, 3] = 1; return x; } }
        public static Matrix4x4 TRS(Vector3 p, Quaternion q, Vector3 s)
        {
            var x = identity;
            Vector3 c0 = q * new Vector3(s.x, 0, 0), c1 = q * new Vector3(0, s.y, 0), c2 = q * new Vector3(0, 0, s.z);
            for (var r = 0; r < 3; r++) { x[r, 0] = c0[r]; x[r, 1] = c1[r]; x[r, 2] = c2[r]; x[r, 3] = p[r]; }
            return x;
        }
        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var x = new Matrix4x4();
            for (var r = 0; r < 4; r++) for (var c = 0; c < 4; c++) { float s = 0; for (var k = 0; k < 4; k++) s += a[r, k] * b[k, c]; x[r, c] = s; }
            return x;
        }
        public Vector3 MultiplyPoint3x4(Vector3 v) => new(Row(0, v) + this[0, 3], Row(1, v) + this[1, 3], Row(2, v) + this[2, 3]);
        float Row(int r, Vector3 v) => this[r, 0] * v.x + this[r, 1] * v.y + this[r, 2] * v.z;
        // Gauss-Jordan inverse.
        public Matrix4x4 inverse
        {
            get
            {
                var a = m; var x = identity;
                for (var c = 0; c < 4; c++)
                {
                    var p = c;
                    for (var r = c + 1; r < 4; r++) if (System.Math.Abs(a[r * 4 + c]) > System.Math.Abs(a[p * 4 + c])) p = r;
                    if (a[p * 4 + c] == 0) return new Matrix4x4();
                    for (var k = 0; k < 4; k++) { (a[c * 4 + k], a[p * 4 + k]) = (a[p * 4 + k], a[c * 4 + k]); var t = x[c, k]; x[c, k] = x[p, k]; x[p, k] = t; }
                    var d = a[c * 4 + c];
                    for (var k = 0; k < 4; k++) { a[c * 4 + k] /= d; x[c, k] /= d; }
                    for (var r = 0; r < 4; r++)
                        if (r != c) { var f = a[r * 4 + c]; for (var k = 0; k < 4; k++) { a[r * 4 + k] -= f * a[c * 4 + k]; x[r, k] -= f * x[c, k]; } }
                }
                return x;
            }
        }
    }
}
