/*
 * These xUnit tests run single game frames to check the cleared back buffer and mouse-driven
 * camera turning and recentering. They also check velocity-scaled movement and, by reflection, the
 * voxel type's total bit width. The camera values come from YawPitchCamera's static members, so
 * they persist between tests.
 */
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using VoxelRendererQuery.Includes;
using Xunit;
using static TestVoxelRenderQuery.YawPitchCamera;

namespace TestVoxelRenderQuery
{
    public class Tests
    {
        [Fact]
        public void FrameIsCleared()
        {
            using var game = new Game1();
            game.RunOneFrame();
            // Width times Height covers the whole back buffer, so every pixel must equal the clear
            // colour.
            var data = new Color[Width * Height];
            game.GraphicsDevice.GetBackBufferData(data);
            Assert.True(data.All(c => c == Color.CornflowerBlue));
        }

        [Fact]
        public void MouseTurnsCamera()
        {
            using var game = new Game1();
            game.RunOneFrame();
            float yaw = Yaw, pitch = Pitch;
            // Moving 10 right and 20 down from centre should lower yaw by 10 times DPI and pitch
            // by 20 times DPI, compared to five decimal places.
            Mouse.SetPosition(Width / 2 + 10, Height / 2 + 20);
            game.RunOneFrame();
            Assert.Equal(yaw - 10 * DPI, Yaw, 5);
            Assert.Equal(pitch - 20 * DPI, Pitch, 5);
            Assert.Equal(Matrix.CreateFromYawPitchRoll(Yaw, Pitch, 0), YawPitchMatrix);
            Assert.Equal(new Point(Width / 2, Height / 2), Mouse.GetState().Position);
        }

        [Fact]
        public void MoveScalesByVelocity()
        {
            CameraPosition = new Vector3(0, 5, 20);
            Velocity = 2;
            Move(Vector3.Forward);
            // Vector3.Forward is (0,0,-1), so a velocity of 2 takes z from 20 to 18.
            Assert.Equal(new Vector3(0, 5, 18), CameraPosition);
        }

        [Fact]
        public void VoxelHas24Bits()
        {
            var voxel = typeof(Game1).GetNestedType("Voxel", BindingFlags.NonPublic);
            Assert.NotNull(voxel.GetCustomAttribute<VoxelDefinitionAttribute>());
            // Only public instance fields are summed, and a field without SizeInBits makes the
            // lambda throw.
            Assert.Equal(24, voxel.GetFields().Sum(f => f.GetCustomAttribute<SizeInBitsAttribute>().Bits));
        }
    }
}
