using System.Data;

namespace WindowsFormsAnalyse
{
    /// <summary>
    /// 整个应用程序的数据模型类
    /// </summary>
    public class ModelClass
    {

        #region 定义字段

        /// <summary>
        /// 自己定义的静态字段
        /// </summary>
        private static ModelClass instance;

        #endregion

        #region 定义属性

        /// <summary>
        /// 系统当前使用的皮肤文件路径
        /// </summary>
        public string StringSkinPath = "";

        /// <summary>
        /// 定义一个系统当前使用皮肤的序号，如果是1，就是第一个皮肤，切换时候使用。
        /// </summary>
        public int SystemSkinIndex;

        /// <summary>
        /// 数据过滤条件
        /// </summary>
        public string StringSearchCondition = "";

        /// <summary>
        /// 记录当前活动结果数据的记录表
        /// </summary>
        public DataTable ResultListTable;

        /// <summary>
        /// 记录当前结果数据详细记录的记录表
        /// </summary>
        public DataTable ResultTable;
        /// <summary>
        /// 记录当前的数据行
        /// </summary>
        public DataRow CurrentDataRowView;
        /// <summary>
        /// 是否增加，编辑了数据，如果是，就需要刷新界面数据，否则就不刷新数据
        /// </summary>
        public bool IsDataChanged;
        /// <summary>
        /// 是否删除活动数据成功
        /// </summary>
        public bool IsDeleteSuccess;
        /// <summary>
        /// 是否存在关注视频的标记
        /// </summary>
        public bool IsHaveAttention;
        /// <summary>
        /// 记录当前关注视频的记录表
        /// </summary>
        public DataTable AttentionTable;
        /// <summary>
        /// 记录要导出的全部基础数据
        /// </summary>
        public DataTable ResultDataTable;
        /// <summary>
        /// 记录当前的系统时间
        /// </summary>
        public string StringSystemDateTime;
        /// <summary>
        /// Both selection names start empty rather than null, so callers can compare or trim them
        /// without a null check.
        /// </summary>
        public string SelectProductName = "";
        public string SelectProductTypeName = "";

        #endregion

        #region 定义方法

        /// <summary>
        /// 获得本类实例的静态方法
        /// </summary>
        /// <returns></returns>
        public static ModelClass GetInstance()
        {
            // Lazily creates the single shared model on first call; there is no lock, so
            // concurrent first calls could each create one.
            if (instance == null)
            {
                instance = new ModelClass();
            }
            return instance;
        }

        #endregion
    }
}
