using System.Net;
using System.Text.RegularExpressions;

// A browser session on the started site: keeps cookies and the last page, and posts that page's form back
// with its hidden fields, as a Web Forms page expects.
public class Site
{
    public const string Prefix = "ctl00$ContentPlaceHolder1$";
    readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
    {
        BaseAddress = new Uri("http://127.0.0.1:8080/")
    };
    public string Page = "";
    public Uri Location;
    public byte[] Body;

    public Task<string> Open(string path) => Send(new HttpRequestMessage(HttpMethod.Get, path));

    // Fields are control IDs (names starting with "__" are sent as they are); a byte[] value is a file.
    public Task<string> Post(string button, params (string name, object value)[] fields)
    {
        var values = new Dictionary<string, object>();
        foreach (Match m in Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\""))
            values[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        if (button != null) values[Prefix + button] = "go";
        foreach (var (name, value) in fields) values[name.StartsWith("__") ? name : Prefix + name] = value;
        var form = new MultipartFormDataContent();
        foreach (var (name, value) in values)
            if (value is byte[] file) form.Add(new ByteArrayContent(file) { Headers = { ContentType = new("application/msword") } }, name, "resume.doc");
            else form.Add(new StringContent((string)value), name);
        string action = WebUtility.HtmlDecode(Regex.Match(Page, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
        return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Location, action)) { Content = form });
    }

    async Task<string> Send(HttpRequestMessage request)
    {
        var response = await http.SendAsync(request);
        Location = response.RequestMessage.RequestUri;
        Body = await response.Content.ReadAsByteArrayAsync();
        return Page = System.Text.Encoding.UTF8.GetString(Body);
    }

    // A value as MariaDB stores it.
    public static string Stored(string sql, string user)
    {
        using var db = new MySqlConnector.MySqlConnection("Server=127.0.0.1;User ID=training;Password=training;Database=training");
        db.Open();
        using var cmd = new MySqlConnector.MySqlCommand(sql, db);
        cmd.Parameters.AddWithValue("@user", user);
        return Convert.ToString(cmd.ExecuteScalar());
    }
}
