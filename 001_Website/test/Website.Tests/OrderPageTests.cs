/*
 * Drives the running order page over HTTP the way a browser would, checking that it opens in
 * English and that choosing zh-CN switches its labels, server message and script resources to
 * Chinese. PostBack rebuilds a form post from the hidden fields scraped out of the last page it
 * was given, plus the chosen language and button. ChangeToChinese posts the language change,
 * expects an immediate refresh, and then fetches the page again with the same client.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Web.Tests
{
	/// <summary>
	/// The order page over HTTP, as started by ./site start; each test is one browser session
	/// </summary>
	public class OrderPageTests
	{
		private static readonly Uri Site = new Uri("http://127.0.0.1:8080/Default.aspx");

		/// <summary>
		/// Post the page back as a browser does: its hidden fields, the chosen language and the pressed button
		/// </summary>
		private static Task<HttpResponseMessage> PostBack(HttpClient client, string page, string button, string language)
		{
			// Only hidden inputs whose attributes appear in the order type, name, id, value are
			// picked up. Values are HTML-decoded because they were read from markup. ToDictionary
			// throws if two of them share a name.
			var fields = Regex.Matches(page, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
				.ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
			fields["ddlLanguage"] = language;
			// The pressed button is sent under its own name, which tells the server which button
			// raised the post.
			fields[button] = button;
			return client.PostAsync(Site, new FormUrlEncodedContent(fields));
		}

		private static async Task<string> ChangeToChinese(HttpClient client)
		{
			var response = await PostBack(client, await client.GetStringAsync(Site), "btnChangeLanguage", "zh-CN");
			// A Refresh header of "0" asks the browser to reload at once, so the page is fetched
			// again to see it in the new language.
			Assert.Equal("0", response.Headers.GetValues("Refresh").Single());
			return await client.GetStringAsync(Site);
		}

		[Fact]
		public async Task OpensInEnglish()
		{
			var page = await new HttpClient().GetStringAsync(Site);
			Assert.Contains("<p>Order Name <input", page);
			Assert.Contains("value=\"Add\"", page);
		}

		[Fact]
		public async Task ChangeLanguageReloadsInChinese()
		{
			var page = await ChangeToChinese(new HttpClient());
			Assert.Contains("<p>订单名称 <input", page);
			Assert.Contains("value=\"添加\"", page);
		}

		[Fact]
		public async Task ServerMsgInCurrentLanguage()
		{
			var client = new HttpClient();
			var response = await PostBack(client, await ChangeToChinese(client), "btnAlertServerMsg", "zh-CN");
			Assert.Contains("<span id=\"lblServerMsg\">这是来自服务器的消息</span>", await response.Content.ReadAsStringAsync());
		}

		[Fact]
		public async Task JSLanguageTestAlertsJSResourceOfCurrentLanguage()
		{
			var page = await ChangeToChinese(new HttpClient());
			Assert.Contains("onclick=\"alert(JSResource.JSLanguageTest); return false;\"", page);
			// The onclick reads JSResource, which is filled from this JSON array that the page
			// embeds.
			Assert.Contains("eval([{\"JSLanguageTest\":\"这是JavaScript语言测试\"}]);JSResource=json[0];", page);
		}
	}
}
