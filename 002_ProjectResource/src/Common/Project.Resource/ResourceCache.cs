/*
 * Builds and caches the JSResource entries for the current thread's culture as JSON: a single
 * name-to-value object wrapped in array brackets, stored under a key such as "JSResource.en-US".
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using System.Web.Script.Serialization;
using System.Linq;
using System.Threading;
namespace Project.Resource
{
    /// <summary>
    /// 资源缓存
    /// </summary>
    public class ResourceCache
    {
        /// <summary>
        /// JSON格式资源
        /// </summary>
        /// <returns></returns>
        public static string GetJsonResource()
        {
            var key = string.Format("JSResource.{0}", Thread.CurrentThread.CurrentCulture.Name);
            // Two threads may both miss here and both build the value; TryAdd keeps only the
            // first, and the lookup below still finds the key either way.
            if (!JsonResources.ContainsKey(key))
            {
                //JSON对象
                var json = new JavaScriptSerializer();
                //语言资源
                var jsResources = JSResource.ResourceManager.GetResourceSet(Thread.CurrentThread.CurrentCulture, true, true);
                var val = string.Format("[{0}]", json.Serialize(jsResources.OfType<DictionaryEntry>().ToDictionary(x => x.Key, x => x.Value)));
                JsonResources.TryAdd(key, val);
            }
            return JsonResources[key];
        }
        public static ConcurrentDictionary<string, string> JsonResources = new ConcurrentDictionary<string, string>();
    }
}
