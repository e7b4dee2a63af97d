namespace torrelio
{
    /// <summary>
    /// クラス生成共通処理
    /// </summary>
    public class AssemblyUtil
    {
        /// <summary>
        /// torrelio.名前 のクラスのインスタンスを生成する
        /// </summary>
        public static object createInstance(string name)
        {
            return typeof(AssemblyUtil).Assembly.CreateInstance("torrelio." + name);
        }
    }
}
