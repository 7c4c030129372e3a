using System;
using System.ComponentModel;
using System.Drawing;

namespace AnimationStudio
{
	/// <summary>
	/// One point on a sprite's timeline: where the sprite stands when it reaches this key frame,
	/// and in how many frames it moves on to the next one.
	/// </summary>
	[ToolboxItem(false)]
	public class KeyFrame : System.ComponentModel.Component
	{
		// variables
		//
		private int duration = 25;
		private Point position = new Point(0, 0);
		private float rotation = 0F;
		private float opacity = 1F;
		private double xScale = 1;
		private double yScale = 1;
		private bool visible = true;
		private int zOrder = 0;

		// properties
		//
		public int Duration
		{
			get { return this.duration; }
			set { this.duration = value; }
		}

		public Point Position
		{
			get { return this.position; }
			set { this.position = value; }
		}

		public float Rotation
		{
			get { return this.rotation; }
			set { this.rotation = value; }
		}

		public float Opacity
		{
			get { return this.opacity; }
			set { this.opacity = value; }
		}

		public double XScale
		{
			get { return this.xScale; }
			set { this.xScale = value; }
		}

		public double YScale
		{
			get { return this.yScale; }
			set { this.yScale = value; }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}

		public int ZOrder
		{
			get { return this.zOrder; }
			set { this.zOrder = value; }
		}
	}
}
