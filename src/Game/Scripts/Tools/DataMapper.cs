using UnityEngine;
using Framework.Log;

namespace Game.Scripts.Tools
{
    //角色的坐标映射变换
    //unity的坐标和和服务器的坐标有区别
    // x = x
    // y = z
    // z = y
    public static class DataMapper
    {
        //服务器转Unity
        public static float MapPos2Float(int i)
        {
            // Server values are thousandths. For example, 1500 becomes 1.5.
            return i / 1000f;
        }

        //Unity转服务器
        public static int MapPos2Int(float i)
        {
            // The cast truncates toward zero. For example, 1.2345 becomes 1234, and -0.0009
            // becomes 0.
            return ((int)(i * 1000));
        }
    }
}
