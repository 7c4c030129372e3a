using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AnimationStudio
{
	/// <summary>
	/// A panel that shows its sprites and, while the program runs, plays their timelines.
	/// </summary>
	public class SpritePanel : System.Windows.Forms.Panel
	{
		// variables
		//
		private SpriteCollection sprites = new SpriteCollection();
		private Timer timer = new Timer();

		// construction and destruction
		//
		public SpritePanel ()
		{
			// the whole panel is painted in OnPaint into a back buffer, so the animation does not
			// flicker
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// 40 ms a frame: about 25 frames a second
			this.timer.Interval = 40;
			this.timer.Tick += new EventHandler(this.timer_Tick);
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				this.timer.Dispose();
			}
			base.Dispose(disposing);
		}

		// properties
		//
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SpriteCollection Sprites
		{
			get { return this.sprites; }
		}

		//  methods
		//
		protected override void OnCreateControl ()
		{
			base.OnCreateControl();

			// in the designer the sprites stay where they were set
			if (!this.DesignMode)
			{
				this.timer.Start();
			}
		}

		protected override void OnPaint (PaintEventArgs e)
		{
			base.OnPaint(e);

			// lowest ZOrder first, so the highest is drawn on top; equal ZOrders keep the order of
			// the collection
			Sprite[] order = new Sprite[this.sprites.Count];
			for (int i = 0; i < order.Length; i++)
			{
				int j = i;
				while (j > 0 && order[j - 1].ZOrder > this.sprites[i].ZOrder)
				{
					order[j] = order[j - 1];
					j--;
				}
				order[j] = this.sprites[i];
			}

			foreach (Sprite s in order)
			{
				s.Draw(e.Graphics);
			}
		}

		private void timer_Tick (object sender, EventArgs e)
		{
			foreach (Sprite s in this.sprites)
			{
				s.NextFrame();
			}
			this.Invalidate();
		}
	}
}
