namespace VoiceCoach
{
    /// <summary>
    /// 言語選択
    /// </summary>
    public enum Lang
    {
        /// <summary>日本語</summary>
        Lang_JP,
        /// <summary>英語</summary>
        Lang_EN,
    };
    /// <summary>
    /// 接続状態
    /// </summary>
    public enum Status
    {
        /// <summary>検索中</summary>
        Searching,
        /// <summary>接続中</summary>
        Connected,
        /// <summary>切断中</summary>
        Disconnected,
    };
}
