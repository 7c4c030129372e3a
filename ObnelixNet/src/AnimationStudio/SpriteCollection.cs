/*
 * Holds a SpritePanel's sprites in insertion order, which the panel keeps among sprites of equal
 * ZOrder when drawing.
 */
using System;
using System.Collections;

namespace AnimationStudio
{
	/// <summary>
	/// The sprites of a SpritePanel.
	/// </summary>
	public class SpriteCollection : CollectionBase
	{
		public Sprite this [int index]
		{
			get { return (Sprite)this.List[index]; }
		}

		public void AddRange (Sprite[] sprites)
		{
			foreach (Sprite s in sprites)
			{
				this.List.Add(s);
			}
		}
	}
}
