/*
 * A game class whose per-frame update hands off to the static YawPitchCamera, plus a voxel type
 * described through attributes from VoxelRendererQuery.Includes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VoxelRendererQuery.Includes;

namespace TestVoxelRenderQuery
{
    public class Game1 : Game
    {
        public Game1()
        {
            new GraphicsDeviceManager(this);
        }

        protected override void Initialize()
        {
            YawPitchCamera.Width = GraphicsDevice.Viewport.Width;
            YawPitchCamera.Height = GraphicsDevice.Viewport.Height;
            YawPitchCamera.DPI = 0.005f;
            YawPitchCamera.Initialize();
            base.Initialize();
        }

        protected override void LoadContent()
        {
        }

        protected override void Update(GameTime gameTime)
        {
            // Runs on every frame tick, so camera state advances once per update.
            YawPitchCamera.Update();
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
        }

        /// <summary>
        /// Each channel is declared as 8 bits, 24 bits per voxel, even though every field is an
        /// int.
        /// </summary>
        [VoxelDefinition]
        struct Voxel
        {
            [SizeInBits(8)]
            public int r;
            [SizeInBits(8)]
            public int g;
            [SizeInBits(8)]
            public int b;
        }
    }
}
