namespace RenderHeads.Media.AVProVideo
{
    /// <summary>
    /// Passed to OnVideoEvent. None is 0, so the default value means no error.
    /// </summary>
    public enum ErrorCode
    {
        None = 0,
        LoadFailed = 100,
        DecodeFailed = 200,
    };
    
    public enum Orientation
    {
        Landscape,
        LandscapeFlipped,
        Portrait,
        PortraitFlipped,
    };

    public enum AlphaPacking
    {          
        None,
        TopBottom,
        LeftRight,
    }
    

    public enum StereoPacking
    {
        None,
        TopBottom,
        LeftRight,
        CustomUV
    };

    public static class Android
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid API value.
        /// </summary>
        public enum VideoApi
        {
            MediaPlayer = 1,
            ExoPlayer = 2,
        }
    };
}
