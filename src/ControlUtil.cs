namespace torrelio
{
    /// <summary>
    /// コントロール共通定義
    /// </summary>
    public class ControlUtil
    {
        /// <summary>
        /// 入力項目の種類
        /// </summary>
        public enum TextKinds
        {
            None,
            Code,
            Number,
            Search
        }
    }
}
