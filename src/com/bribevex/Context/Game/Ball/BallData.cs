/*
 * Serializable record of one ball: an integer Num plus X, Y and Z float coordinates, all set
 * together by the constructor.
 */
using System;

namespace com.bribevex.Context.Game.Ball
{
    [Serializable]
    public class BallData
    {
        public int Num;
        public float X;
        public float Y;
        public float Z;

        public BallData(int num, float x, float y, float z)
        {
            Num = num;
            X = x;
            Y = y;
            Z = z;
        }
    }
}
