/*
 * Looks up localized strings by name, first in the given resource manager and then in the shared
 * fallback manager; if neither has the name, it returns a placeholder text naming the missing key,
 * such as 【Title】not exist.
 */
using System.Resources;
namespace Project.Resource
{
    /// <summary>
    /// 资源操作接口
    /// </summary>
    public class ResourceAccess
    {
        private ResourceManager resourceManager = null;
        private ResourceManager commonResourceManager = null;
        public ResourceAccess(ResourceManager resourceManager, ResourceManager commonResourceManager)
        {
            this.resourceManager = resourceManager;
            this.commonResourceManager = commonResourceManager;
        }
        /// <summary>
        /// 获取指定名称的资源值
        /// </summary>
        /// <param name="name">资源名称</param>
        /// <returns></returns>
        public string GetString(string name)
        {
            var strRes = resourceManager.GetString(name);
            // A null or empty value counts as missing, so an entry whose text is empty also falls
            // through to the shared resources.
            if (string.IsNullOrEmpty(strRes))
            {
                strRes = commonResourceManager.GetString(name);
                if (string.IsNullOrEmpty(strRes))
                {
                    strRes = string.Format("【{0}】not exist", name);
                }
            }
            return strRes;
        }
    }
}
