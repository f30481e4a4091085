/*
 * Acts as a minimal browser for the tests. It fetches a page, reads input values and table rows
 * from the HTML with regular expressions, and posts the form back as a button click.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace WebApplication2.Tests
{
    public class WebPage
    {
        private static readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        private readonly string address;
        private readonly string html;

        private WebPage(string address, string html)
        {
            this.address = address;
            this.html = html;
        }

        public static async Task<WebPage> Open(string address)
        {
            return new WebPage(address, await Http.GetStringAsync(address));
        }

        public async Task<WebPage> Click(string button, params (string Name, string Value)[] typed)
        {
            // Posts every non-submit input with its current value. Two inputs with the same name
            // make ToDictionary throw.
            var form = Inputs().Where(tag => !tag.Contains("type=\"submit\"")).ToDictionary(tag => Attribute(tag, "name"), tag => Attribute(tag, "value"));
            foreach (var (name, value) in typed)
            {
                form[name] = value;
            }
            if (button != null)
            {
                // Sending only the clicked button's name and value tells the server which button
                // was pressed.
                form[button] = Value(button);
            }
            var response = await Http.PostAsync(address, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return new WebPage(address, await response.Content.ReadAsStringAsync());
        }

        public string Value(string name)
        {
            // Single throws unless exactly one input tag contains the given name.
            return Attribute(Inputs().Single(tag => tag.Contains($"name=\"{name}\"")), "value");
        }

        public string[] Row(string cell)
        {
            // Returns the decoded td cells of the first row that has a cell equal to the text, or
            // null if there is none.
            return Regex.Matches(html, "<tr>(.*?)</tr>", RegexOptions.Singleline)
                .Select(row => Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>").Select(td => WebUtility.HtmlDecode(td.Groups[1].Value)).ToArray())
                .FirstOrDefault(cells => cells.Contains(cell));
        }

        private IEnumerable<string> Inputs()
        {
            return Regex.Matches(html, "<input[^>]*>").Select(tag => tag.Value);
        }

        private static string Attribute(string tag, string name)
        {
            // Reads only double-quoted attributes that follow a space. A missing attribute gives
            // an empty string.
            var match = Regex.Match(tag, $" {name}=\"([^\"]*)\"");
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : string.Empty;
        }
    }
}
