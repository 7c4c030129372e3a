using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace AnimationStudio
{
	/// <summary>
	/// An image on a SpritePanel that moves, turns, scales and fades along its timeline.
	/// </summary>
	public class Sprite : System.ComponentModel.Component
	{
		// variables
		//
		private SpritePanel panel = null;
		private Point position = new Point(0, 0);
		private Size size = new Size(0, 0);
		private float xScale = 1F;
		private float yScale = 1F;
		private float rotation = 0F;
		private float opacity = 1F;
		private int zOrder = 0;
		private bool visible = true;
		private Image image = null;
		private Color transparentColor = Color.Transparent;
		private string text = "";
		private Font font = System.Windows.Forms.Control.DefaultFont;
		private Color textColor = Color.Black;
		private bool drawText = false;
		private bool drawBorder = false;
		private Color borderColor = Color.Black;
		private float borderWidth = 1F;
		private bool drawPath = false;
		private bool pathClosed = false;
		private Sound sound = new Sound();
		private KeyFrameCollection timeline = new KeyFrameCollection();

		// the key frame the sprite is moving away from, and the frames it has taken since
		private int keyFrame = 0;
		private int frame = 0;

		// construction and destruction
		//
		public Sprite (SpritePanel panel)
		{
			this.panel = panel;
		}

		// properties: each change shows at once on the panel, also in the designer
		//
		public Point Position
		{
			get { return this.position; }
			set { this.position = value; this.panel.Invalidate(); }
		}

		public Size Size
		{
			get { return this.size; }
			set { this.size = value; this.panel.Invalidate(); }
		}

		public float XScale
		{
			get { return this.xScale; }
			set { this.xScale = value; this.panel.Invalidate(); }
		}

		public float YScale
		{
			get { return this.yScale; }
			set { this.yScale = value; this.panel.Invalidate(); }
		}

		public float Rotation
		{
			get { return this.rotation; }
			set { this.rotation = value; this.panel.Invalidate(); }
		}

		public float Opacity
		{
			get { return this.opacity; }
			set { this.opacity = value; this.panel.Invalidate(); }
		}

		public int ZOrder
		{
			get { return this.zOrder; }
			set { this.zOrder = value; this.panel.Invalidate(); }
		}

		public Image Image
		{
			get { return this.image; }
			set { this.image = value; this.panel.Invalidate(); }
		}

		public Color TransparentColor
		{
			get { return this.transparentColor; }
			set { this.transparentColor = value; this.panel.Invalidate(); }
		}

		public string Text
		{
			get { return this.text; }
			set { this.text = value; this.panel.Invalidate(); }
		}

		public Font Font
		{
			get { return this.font; }
			set { this.font = value; this.panel.Invalidate(); }
		}

		public Color TextColor
		{
			get { return this.textColor; }
			set { this.textColor = value; this.panel.Invalidate(); }
		}

		public bool DrawText
		{
			get { return this.drawText; }
			set { this.drawText = value; this.panel.Invalidate(); }
		}

		public bool DrawBorder
		{
			get { return this.drawBorder; }
			set { this.drawBorder = value; this.panel.Invalidate(); }
		}

		public Color BorderColor
		{
			get { return this.borderColor; }
			set { this.borderColor = value; this.panel.Invalidate(); }
		}

		public float BorderWidth
		{
			get { return this.borderWidth; }
			set { this.borderWidth = value; this.panel.Invalidate(); }
		}

		public bool DrawPath
		{
			get { return this.drawPath; }
			set { this.drawPath = value; this.panel.Invalidate(); }
		}

		public bool PathClosed
		{
			get { return this.pathClosed; }
			set { this.pathClosed = value; this.panel.Invalidate(); }
		}

		public Sound Sound
		{
			get { return this.sound; }
			set { this.sound = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public KeyFrameCollection Timeline
		{
			get { return this.timeline; }
		}

		//  methods
		//

		/// <summary>
		/// Moves the sprite one frame along its timeline: from key frame i to key frame i+1 in key
		/// frame i's Duration frames, and after the last key frame on to the first. A sprite
		/// without key frames stays as it was set.
		/// </summary>
		public void NextFrame ()
		{
			if (this.timeline.Count == 0)
			{
				return;
			}

			if (this.keyFrame == 0 && this.frame == 0)
			{
				this.sound.Play();
			}

			KeyFrame from = this.timeline[this.keyFrame];
			KeyFrame to = this.timeline[(this.keyFrame + 1) % this.timeline.Count];
			float step = (float)this.frame / from.Duration;

			// position, rotation, scale and opacity move linearly; ZOrder and Visible are key
			// frame i's until the next key frame is reached
			this.position = new Point((int)(from.Position.X + (to.Position.X - from.Position.X) * step),
				(int)(from.Position.Y + (to.Position.Y - from.Position.Y) * step));
			this.rotation = from.Rotation + (to.Rotation - from.Rotation) * step;
			this.xScale = (float)(from.XScale + (to.XScale - from.XScale) * step);
			this.yScale = (float)(from.YScale + (to.YScale - from.YScale) * step);
			this.opacity = from.Opacity + (to.Opacity - from.Opacity) * step;
			this.zOrder = from.ZOrder;
			this.visible = from.Visible;

			this.frame++;
			if (this.frame >= from.Duration)
			{
				this.frame = 0;
				this.keyFrame = (this.keyFrame + 1) % this.timeline.Count;
			}
		}

		/// <summary>
		/// Draws the sprite centred on its Position, at its scale, angle and opacity.
		/// </summary>
		public void Draw (Graphics g)
		{
			if (!this.visible)
			{
				return;
			}

			GraphicsState state = g.Save();
			g.TranslateTransform(this.position.X, this.position.Y);
			g.RotateTransform(this.rotation);
			g.ScaleTransform(this.xScale, this.yScale);
			Rectangle bounds = new Rectangle(-this.size.Width / 2, -this.size.Height / 2, this.size.Width, this.size.Height);

			if (this.image != null)
			{
				// the color key leaves out the TransparentColor pixels, the matrix fades the rest
				ColorMatrix matrix = new ColorMatrix();
				matrix.Matrix33 = this.opacity;
				ImageAttributes attributes = new ImageAttributes();
				attributes.SetColorKey(this.transparentColor, this.transparentColor);
				attributes.SetColorMatrix(matrix);
				g.DrawImage(this.image, bounds, 0, 0, this.image.Width, this.image.Height, GraphicsUnit.Pixel, attributes);
				attributes.Dispose();
			}

			if (this.drawText)
			{
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				SolidBrush brush = new SolidBrush(this.textColor);
				g.DrawString(this.text, this.font, brush, 0, 0, format);
				brush.Dispose();
				format.Dispose();
			}

			if (this.drawBorder)
			{
				Pen pen = new Pen(this.borderColor, this.borderWidth);
				g.DrawRectangle(pen, bounds);
				pen.Dispose();
			}
			g.Restore(state);

			if (this.drawPath && this.timeline.Count > 1)
			{
				Point[] points = new Point[this.timeline.Count];
				for (int i = 0; i < points.Length; i++)
				{
					points[i] = this.timeline[i].Position;
				}

				Pen pen = new Pen(this.borderColor, this.borderWidth);
				if (this.pathClosed)
				{
					g.DrawPolygon(pen, points);
				}
				else
				{
					g.DrawLines(pen, points);
				}
				pen.Dispose();
			}
		}
	}
}
