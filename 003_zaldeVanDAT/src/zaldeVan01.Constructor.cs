/*
 * Each new zaldeVan01 calls SetConnEnvironment, then sets 用法析构 to an empty string.
 */
namespace zaldeVan.DAT
{
    /// <summary>
    /// 单表数据访问的逻辑类
    /// </summary>
    public partial class zaldeVan01
    {
        #region 实例变量
        #endregion
        #region 构造函数
        public zaldeVan01()
        {
            SetConnEnvironment();
            // Set to an empty string rather than left null.
            用法析构 = "";
        }
        #endregion
        #region 方法
        #endregion
    }
}
