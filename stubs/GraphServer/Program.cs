/*
 * Stand-in for Facebook's Graph API server (not the real service): listens on 127.0.0.1 at the
 * port given on the command line and answers "me" (id, name, gender) and "me/likes"
 * ({"data":[{"name":...}]}) for each access token in graph.json beside it; an unknown or missing
 * token, or any other path, gets an error answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var port = args.Length > 0 ? args[0] : "8091";
var users = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "graph.json"))).AsObject();
var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("Graph stand-in listening on http://127.0.0.1:" + port + "/");

while (true)
{
    var context = listener.GetContext();
    var path = context.Request.Url.AbsolutePath.Trim('/');
    var token = context.Request.QueryString["access_token"];
    JsonNode answer = null;
    if (token != null && users[token] is JsonObject user)
    {
        if (path == "me")
        {
            answer = new JsonObject { ["id"] = token, ["name"] = user["name"]?.DeepClone(), ["gender"] = user["gender"]?.DeepClone() };
        }
        else if (path == "me/likes")
        {
            var likes = user["likes"].AsArray().Select(name => (JsonNode)new JsonObject { ["name"] = name.DeepClone() });
            answer = new JsonObject { ["data"] = new JsonArray(likes.ToArray()) };
        }
    }

    context.Response.StatusCode = answer == null ? 400 : 200;
    answer ??= new JsonObject { ["error"] = new JsonObject { ["message"] = "Invalid OAuth access token or path.", ["type"] = "OAuthException" } };
    var body = Encoding.UTF8.GetBytes(answer.ToJsonString());
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write(body, 0, body.Length);
    context.Response.Close();
}
