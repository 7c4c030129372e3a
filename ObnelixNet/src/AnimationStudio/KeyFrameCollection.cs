using System;
using System.Collections;

namespace AnimationStudio
{
	/// <summary>
	/// The key frames of a sprite's timeline, in the order it passes them.
	/// </summary>
	public class KeyFrameCollection : CollectionBase
	{
		public KeyFrame this [int index]
		{
			get { return (KeyFrame)this.List[index]; }
		}

		public void AddRange (KeyFrame[] keyFrames)
		{
			foreach (KeyFrame k in keyFrames)
			{
				this.List.Add(k);
			}
		}
	}
}
