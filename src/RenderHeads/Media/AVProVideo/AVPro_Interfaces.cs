namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaPlayer
    {
		void OnEnable();
		void Update ();
        void Render();
    }

    public interface IMediaProducer
	{
		int							GetTextureCount();
		/// <summary>
		/// index defaults to 0, the first texture, and GetTextureCount gives the number available.
		/// </summary>
		UnityEngine.Texture			GetTexture(int index=0);
		int							GetTextureFrameCount();
        long                        GetTextureTimeStamp();
		bool						RequiresVerticalFlip();		
	}

    public interface IMediaSubtitles
    {
        /// <summary>
        /// Takes the SRT text itself as a string and reports the outcome as a bool.
        /// </summary>
        bool LoadSubtitlesSRT(string data);
        int GetSubtitleIndex();
        string GetSubtitleText();
    }
}
