/*
 * Pairs a caller's resource manager with the shared CommonResource manager as its lookup fallback.
 */
using System.Resources;
namespace Project.Resource
{
    /// <summary>
    /// 资源工厂
    /// </summary>
    public class ResourceFactory
    {
        public static ResourceAccess GetResource(ResourceManager resMgr)
        {
            return new ResourceAccess(resMgr, CommonResource.ResourceManager);
        }
    }
}
