namespace MiroLix.WinForm {
	/// <summary>
	/// TextBoxに表示する為のフォーマットと値
	/// </summary>
	public struct LogBoxParam {
		/// <summary>フォーマット</summary>
		public string format;
		/// <summary>フォーマットに当てはめる値</summary>
		public object[] param;
	}
}
