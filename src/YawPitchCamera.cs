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
            Mouse.SetPosition(Width / 2, Height / 2);
            YawPitchMatrix = Matrix.CreateFromYawPitchRoll(Yaw, Pitch, 0);
        }

        public static void Move(Vector3 direction)
        {
            // Example: direction (0,0,-1) with Velocity 1 moves (0,5,20) to (0,5,19). Velocity 2
            // makes the same step (0,5,18).
            CameraPosition += direction * Velocity;
        }
   
        public static void Update()
        {
            MouseState mouse = Mouse.GetState();
            Yaw -= (mouse.X - Width / 2) * DPI;
            Pitch -= (mouse.Y - Height / 2) * DPI;
            Initialize();

            KeyboardState keys = Keyboard.GetState();
            if (keys.IsKeyDown(Keys.W)) Move(Vector3.Transform(Vector3.Forward, YawPitchMatrix));
            if (keys.IsKeyDown(Keys.S)) Move(Vector3.Transform(Vector3.Backward, YawPitchMatrix));
            if (keys.IsKeyDown(Keys.A)) Move(Vector3.Transform(Vector3.Left, YawPitchMatrix));
            if (keys.IsKeyDown(Keys.D)) Move(Vector3.Transform(Vector3.Right, YawPitchMatrix));
        }
    }
}
