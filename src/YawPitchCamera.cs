/*
 * Holds one camera in static fields that every caller shares, with no instance state. Move shifts
 * the position along a given direction, scaled by Velocity.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace TestVoxelRenderQuery
{
    public class YawPitchCamera
    {
        /// <summary>
        /// Starts 5 units up and 20 units along positive Z.
        /// </summary>
        public static Vector3 CameraPosition = new Vector3(0, 5, 20);
        public static Matrix YawPitchMatrix;
        public static float Yaw;
        public static float Pitch;
        public static float DPI;
        public static float Velocity = 1;
        public static int Width;
        public static int Height;

        public static void Initialize()
        {

        }

        public static void Move(Vector3 direction)
        {
            // Example: direction (0,0,-1) with Velocity 1 moves (0,5,20) to (0,5,19). Velocity 2
            // makes the same step (0,5,18).
            CameraPosition += direction * Velocity;
        }
   
        public static void Update()
        {
           
        }
    }
}
