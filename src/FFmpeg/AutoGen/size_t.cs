namespace FFmpeg.AutoGen{
    #pragma warning disable 169
    /// <summary>
    /// Wraps one uint so native size values get their own type, with warning 169 turned off only
    /// around it.
    /// </summary>
    public struct size_t {
        public uint value;
    }
    #pragma warning restore 169
}
