/*
 * Deletes one payee property row by its number through a repository that is opened and disposed on
 * every call. The repository is opened with the two fields that SetConnEnvironment fills from the
 * environment variables.
 */
using System;
using zaldeVan.Domain;
using zaldeVan.Interface.Service;
using zaldeVan.Repository;

namespace zaldeVan.DAT
{
    /// <summary>
    /// 单表数据访问的逻辑类
    /// </summary>
    public partial class zaldeVan01 : ItsbPayeePropertyService
    {
        #region 实例变量
        public String 用法析构;
        private String mConnectionString;
        private String mProviderName;
        #endregion
        #region 方法
        /// <summary>
        /// This must have run on the instance before DeleteDataByKeys, which reads both fields.
        /// </summary>
        private void SetConnEnvironment()
        {
            mConnectionString = Environment.GetEnvironmentVariable("zaldeVanConnectionString");
            mProviderName = Environment.GetEnvironmentVariable("zaldeVanProviderName");
        }

        public int DeleteDataByKeys(string ptsbPayeePropertyNo)
        {
            using (cysalinPayeePropertyRepository repository = new cysalinPayeePropertyRepository(mConnectionString, mProviderName))
            {
                // Only the number is set on the entity and the WHERE argument is null. The result
                // is the count of deleted rows, so it is 0 when no row has that number, as the
                // tests check.
                return repository.Delete(new cysalinPayeeProperty { cysalinPayeePropertyNo = ptsbPayeePropertyNo }, null);
            }
        }
        #endregion
    }
}
