using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AnimationStudio.Tests
{
	public class ExampleTests
	{
		private static void Wait (int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
		}

		[Fact]
		public void Form1ShowsItsFourSpritesMovingAlongTheirTimelines()
		{
			using (Example.Form1 form = new Example.Form1())
			{
				SpritePanel panel = (SpritePanel)form.Controls[0];
				Assert.Equal(4, panel.Sprites.Count);
				foreach (Sprite s in panel.Sprites)
				{
					// the placeholder images of Form1.resx are as large as their sprites
					Assert.Equal(s.Size, s.Image.Size);
				}

				// sprite4, the text banner, scrolls from right to left at y 450
				Sprite banner = panel.Sprites[3];
				Assert.Equal(new Point(-819, 450), banner.Position);

				form.Show();
				Wait(500);
				int x = banner.Position.X;
				Assert.InRange(x, 1000, 1400);
				Wait(500);
				Assert.InRange(banner.Position.X, 900, x - 1);
				Assert.Equal(450, banner.Position.Y);
			}
		}
	}
}
