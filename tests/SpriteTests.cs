/*
 * Tests how a Sprite steps along its timeline and how a SpritePanel paints its sprites. Small
 * helpers build black panels, key frames and two-colour images, and the painting tests read pixels
 * back from a bitmap render. The timeline tests call NextFrame directly instead of waiting for the
 * panel's timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AnimationStudio.Tests
{
	public class SpriteTests
	{
		private static KeyFrame NewKeyFrame (int duration, int x, int y)
		{
			KeyFrame k = new KeyFrame();
			k.Duration = duration;
			k.Position = new Point(x, y);
			return k;
		}

		// a sprite at (x, y) whose image is colour on its left half and blue on its right
		private static Sprite NewSprite (SpritePanel panel, int x, int y, Color colour)
		{
			// The image is 20 by 20 to match the Size set below, so each image pixel lands on one
			// panel pixel without scaling.
			Bitmap image = new Bitmap(20, 20);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.Blue);
				g.FillRectangle(new SolidBrush(colour), 0, 0, 10, 20);
			}

			Sprite s = new Sprite(panel);
			s.Image = image;
			s.Size = new Size(20, 20);
			s.Position = new Point(x, y);
			panel.Sprites.AddRange(new Sprite[] { s });
			return s;
		}

		private static Bitmap Paint (SpritePanel panel)
		{
			Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
			panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));
			return bitmap;
		}

		/// <summary>
		/// Every pixel that no sprite covers reads as Black, which the pixel checks and Lit rely
		/// on.
		/// </summary>
		private static SpritePanel NewPanel ()
		{
			SpritePanel panel = new SpritePanel();
			panel.BackColor = Color.Black;
			panel.Size = new Size(100, 100);
			return panel;
		}

		[Fact]
		public void NextFrameMovesLinearlyFromOneKeyFrameToTheNext()
		{
			Sprite s = new Sprite(NewPanel());
			s.Position = new Point(7, 7);
			// Without key frames NextFrame returns at once, so the hand-set position stays.
			s.NextFrame();
			Assert.Equal(new Point(7, 7), s.Position);

			KeyFrame from = NewKeyFrame(10, 0, 0);
			from.ZOrder = 4;
			KeyFrame to = NewKeyFrame(10, 100, 50);
			to.Rotation = 90F;
			to.XScale = 3;
			to.YScale = 0.2;
			to.Opacity = 0F;
			to.ZOrder = 9;
			s.Timeline.AddRange(new KeyFrame[] { from, to });

			// the first frame stands on the first key frame, the sixth half way to the next
			for (int i = 0; i < 6; i++)
			{
				s.NextFrame();
			}
			// The sixth call uses frame 5, so step is 5 / 10 = 0.5. That gives x 0 + 100 * 0.5 =
			// 50, y 25, rotation 45, XScale 1 + 2 * 0.5 = 2, YScale 1 - 0.8 * 0.5 = 0.6 and
			// opacity 0.5, while ZOrder stays at the first key frame's 4.
			Assert.Equal(new Point(50, 25), s.Position);
			Assert.Equal(45F, s.Rotation, 3);
			Assert.Equal(2F, s.XScale, 3);
			Assert.Equal(0.6F, s.YScale, 3);
			Assert.Equal(0.5F, s.Opacity, 3);
			Assert.Equal(4, s.ZOrder);
		}

		[Fact]
		public void TheTimelineLoopsFromTheLastKeyFrameBackToTheFirst()
		{
			Sprite s = new Sprite(NewPanel());
			s.Timeline.AddRange(new KeyFrame[] { NewKeyFrame(2, 0, 0), NewKeyFrame(2, 40, 0), NewKeyFrame(4, 80, 0) });

			int[] xs = new int[10];
			for (int i = 0; i < xs.Length; i++)
			{
				s.NextFrame();
				xs[i] = s.Position.X;
			}
			// Key frames 0 and 1 (duration 2) give 0, 20 and 40, 60. Key frame 2 (duration 4) runs
			// from 80 back to the first key frame's 0 in steps of 20, and the timeline then wraps
			// to 0, 20.
			Assert.Equal(new int[] { 0, 20, 40, 60, 80, 60, 40, 20, 0, 20 }, xs);
		}

		[Fact]
		public void ImagesAreDrawnAtTheirPlaceWithoutTheirTransparentColour()
		{
			SpritePanel panel = NewPanel();
			Sprite s = NewSprite(panel, 50, 50, Color.Red);
			s.TransparentColor = Color.Blue;
			Bitmap bitmap = Paint(panel);

			// The sprite spans x 40 to 59. Its red left half covers 45, the blue right half is
			// keyed out so 55 shows background, and 30 lies outside the sprite.
			Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(45, 50).ToArgb());
			Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(55, 50).ToArgb());
			Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(30, 50).ToArgb());
		}

		[Fact]
		public void TheHigherZOrderIsDrawnOnTop()
		{
			SpritePanel panel = NewPanel();
			Sprite red = NewSprite(panel, 50, 50, Color.Red);
			NewSprite(panel, 50, 50, Color.Lime);
			// Lime is added later and would win a tie, so only the higher ZOrder can put red on
			// top.
			red.ZOrder = 1;

			Assert.Equal(Color.Red.ToArgb(), Paint(panel).GetPixel(45, 50).ToArgb());
		}

		[Fact]
		public void AKeyFrameWithVisibleFalseIsNotDrawn()
		{
			SpritePanel panel = NewPanel();
			Sprite s = NewSprite(panel, 50, 50, Color.Red);
			KeyFrame hidden = NewKeyFrame(10, 50, 50);
			hidden.Visible = false;
			s.Timeline.AddRange(new KeyFrame[] { hidden });
			// One NextFrame copies the key frame's Visible false into the sprite, and Draw then
			// returns before drawing.
			s.NextFrame();

			Assert.Equal(Color.Black.ToArgb(), Paint(panel).GetPixel(45, 50).ToArgb());
		}

		[Fact]
		public void TextIsDrawnOnlyWithDrawText()
		{
			SpritePanel panel = NewPanel();
			Sprite s = new Sprite(panel);
			s.Position = new Point(50, 50);
			s.Text = "WWW";
			s.Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
			s.TextColor = Color.White;
			panel.Sprites.AddRange(new Sprite[] { s });

			// With no image or border, only text could light a pixel.
			Assert.Equal(0, Lit(Paint(panel)));
			s.DrawText = true;
			Assert.True(Lit(Paint(panel)) > 50);
		}

		/// <summary>
		/// Counts the pixels that differ from the black background.
		/// </summary>
		private static int Lit (Bitmap bitmap)
		{
			int count = 0;
			for (int x = 0; x < bitmap.Width; x++)
			{
				for (int y = 0; y < bitmap.Height; y++)
				{
					if (bitmap.GetPixel(x, y).ToArgb() != Color.Black.ToArgb())
					{
						count++;
					}
				}
			}
			return count;
		}
	}
}
