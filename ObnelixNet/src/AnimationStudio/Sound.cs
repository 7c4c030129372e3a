using System;
using System.Media;

namespace AnimationStudio
{
	/// <summary>
	/// The sound a sprite plays each time its timeline starts at the first key frame.
	/// </summary>
	public class Sound
	{
		// variables
		//
		private string soundFile = "";

		// properties
		//
		public string SoundFile
		{
			get { return this.soundFile; }
			set { this.soundFile = value; }
		}

		//  methods
		//
		public void Play ()
		{
			// An empty SoundFile plays nothing.
			if (this.soundFile.Length > 0)
			{
				new SoundPlayer(this.soundFile).Play();
			}
		}
	}
}
