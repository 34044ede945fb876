/*
 * Checks that page resources fall back to common ones and then to a not-exist message. Also checks
 * that the cached JSON script resource follows the thread's culture and can be rebuilt from
 * several threads at once.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Project.Resource.Order;
using Xunit;
namespace Project.Resource.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void GetStringTakesPageThenCommonThenNotExist()
        {
            // GetString looks up by UI culture, so it is pinned for the test.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en");
            var resourceAccess = ResourceFactory.GetResource(OrderResource.ResourceManager);
            Assert.Equal("Order Name", resourceAccess.GetString("litOrderName"));
            Assert.Equal("Add", resourceAccess.GetString("btnAdd"));
            // A key found in neither resource set returns a marked message instead of throwing.
            Assert.Equal("【txtOrderName】not exist", resourceAccess.GetString("txtOrderName"));
        }

        [Fact]
        public void GetJsonResourceGivesJSResourceOfCurrentCulture()
        {
            // GetJsonResource follows CurrentCulture, not the UI culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en");
            Assert.Equal("[{\"JSLanguageTest\":\"This is a JavaScript language test\"}]", ResourceCache.GetJsonResource());
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("zh-CN");
            Assert.Equal("[{\"JSLanguageTest\":\"这是JavaScript语言测试\"}]", ResourceCache.GetJsonResource());
            for (var round = 0; round < 100; round++)
            {
                // The cache is emptied each round, so all four parallel calls race to refill it.
                // The test fails if any of them throws.
                ResourceCache.JsonResources.Clear();
                Parallel.For(0, 4, i => ResourceCache.GetJsonResource());
            }
        }
    }
}
