/*
 * Helpers for positions on the XZ ground plane: distance and near-equality checks that ignore y,
 * and conversions between Cartesian points and angle/distance pairs. Angles are in radians,
 * measured from +z (or +y in 2D) toward +x and kept in [0, 2π), so the reverse conversions use sin
 * for x and cos for z.
 */
using UnityEngine;

using System;


public class VectorUtils
{
    public VectorUtils()
    {
    }

    /// <summary>
    /// 把一个float型数组转换为Vector3类型的结构；
    /// float[]放的是分离的三个分量；
    /// </summary>
    static public Vector3 ConvertFloatsToVector3(float[] f)
    {
        // The array needs at least three elements.
        return new Vector3(f[0], f[1], f[2]);
    }

    /// <summary>
    /// 计算2D坐标中两点之间的距离
    /// </summary>
    static public float Distance2D(Vector3 a, Vector3 b)
    {
        return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.z - b.z) * (a.z - b.z));
    }

    /// <summary>
    /// 计算三维向量的x，z轴位置是否相同
    /// </summary>
    static public bool SamePositionOnXZ(Vector3 a, Vector3 b)
    {
        // Each axis is checked on its own against 0.1, so the tolerance area is a square, not a
        // circle.
        if (Math.Abs(a.x - b.x) < 0.1f && Math.Abs(a.z - b.z) < 0.1f)
            return true;
        return false;
    }


    static public Vector2 ConvertPositionToAngleDistance2D(Vector2 pos)
    {
        Vector2 angleDis = new Vector2();
        double angle;
        // y equal to 0 is handled apart to avoid dividing by zero; the origin gets 3π/2 with
        // distance 0.
        if (pos.y == 0)
        {
            if (pos.x > 0) angle = Math.PI / 2;
            else angle = Math.PI * 3 / 2;
        }
        else
        {
            // Example: (1, -1) gives atan(-1) = -π/4, plus π is 3π/4, with distance √2.
            angle = Math.Atan(pos.x / pos.y);
            if (pos.x > 0)
            {
                if (pos.y < 0) angle += Math.PI;
            }
            else
            {
                if (pos.y < 0) angle += Math.PI;
            }
            // Negative results from the upper-left quadrant are moved into [0, 2π).
            if (angle < 0) angle += Math.PI * 2;
        }
        angleDis.x = (float)angle;
        angleDis.y = (float)Math.Sqrt(pos.x * pos.x + pos.y * pos.y);

        return angleDis;
    }

    static public Vector3 ConvertPositionToAngleDistance(Vector3 pos)
    {
        Vector2 angleDis = ConvertPositionToAngleDistance2D(new Vector2(pos.x, pos.z));

        // The result packs the angle into x and the distance into z, while y carries the height
        // through unchanged.
        Vector3 ret;
        ret.x = angleDis.x;
        ret.z = angleDis.y;

        ret.y = pos.y;
        return ret;
    }

    static public Vector2 ConvertAngleDistanceToPos2D(Vector2 angleDis)
    {
        return new Vector2((float)Math.Sin(angleDis.x) * angleDis.y, (float)Math.Cos(angleDis.x) * angleDis.y);
    }

    static public Vector3 ConvertAngleDistanceToPos(Vector3 angleDis)
    {
        // Inverse of ConvertPositionToAngleDistance: angle 3π/4 with distance √2 gives x = 1 and z
        // = -1.
        return new Vector3((float)Math.Sin(angleDis.x) * angleDis.z, angleDis.y, (float)Math.Cos(angleDis.x) * angleDis.z);
    }
}
