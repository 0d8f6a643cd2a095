// Stand-in for the CalvoLio API server: the v2 resources (user, profile, bio image, folders,
// albums, images, album images, nodes, pages, assets, stories) and the image upload, kept in memory
// and answered in the API's "Response"/"Options"/"Code"/"Message" form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace CalvoLio.StandIn
{
    /// <summary>One API request as the resources see it.</summary>
    internal sealed class Call
    {
        public string Method, RawUrl, Path, Action, BodyError;
        public string[] Segments;
        public List<KeyValuePair<string, string>> Query;
        public JsonObject Body;
        public bool ShortUris;
    }

    /// <summary>A stored folder, album, page, image, asset or story.</summary>
    internal sealed class Entity
    {
        public string Kind, Key, NodeId;
        public JsonObject Fields = new JsonObject();
        public Entity Parent;                          // folder of a folder/album/page, album of an image, page of an asset
        public List<Entity> Children = new List<Entity>();
        public Entity Image;                           // the image an asset shows
        public byte[] Data;                            // an image's file
        public int ProcessingFetches;                  // fetches of a new image still answered as Processing
        public DateTime Added = DateTime.UtcNow, Modified = DateTime.UtcNow;
    }

    internal sealed class Resources
    {
        private const string KeyAlphabet = "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private readonly ServerOptions options;
        private readonly Schema schema;
        private readonly string nick;
        private readonly JsonObject user = new JsonObject(), profile = new JsonObject();
        private readonly Entity root;
        private readonly Dictionary<string, Entity> items = new Dictionary<string, Entity>();   // "Kind/Key"
        private readonly Dictionary<string, Entity> nodes = new Dictionary<string, Entity>();
        private readonly List<Entity> stories = new List<Entity>();
        private Entity bioImage;

        public Resources(ServerOptions options, Schema schema)
        {
            this.options = options;
            this.schema = schema;
            nick = options.UserNickName;
            string name = options.UserName ?? nick;
            user["NickName"] = nick;
            user["Name"] = name;
            int space = name.IndexOf(' ');
            profile["DisplayName"] = name;
            profile["FirstName"] = space < 0 ? name : name.Substring(0, space);
            if (space >= 0) profile["LastName"] = name.Substring(space + 1);
            root = Add(new Entity { Kind = "Folder", NodeId = NewKey(10) });
            root.Fields["Name"] = name;
            root.Fields["UrlName"] = nick;
            root.Fields["Privacy"] = "Public";
        }

        private string UserUri => "/api/v2/user/" + nick;

        public Reply Handle(Call c)
        {
            string[] s = c.Segments;
            string a = c.Action;
            Entity e = null;
            switch (s[0])
            {
                case "user" when s.Length == 2 && s[1].Equals(nick, StringComparison.OrdinalIgnoreCase):
                    switch (a)
                    {
                        case null: return One(c, "User", UserUri, () => RenderUser(c.ShortUris), null, null);
                        case "profile": return One(c, "UserProfile", UserUri + "!profile", () => RenderProfile(c.ShortUris), v => { Set(profile, v); return null; }, null);
                        case "bioimage": return Bio(c);
                        case "stories":
                            return List(c, UserUri + "!stories", "Story", stories, "Story", v =>
                            {
                                var story = Add(new Entity { Kind = "Story" });
                                Set(story.Fields, v);
                                stories.Add(story);
                                return Created(c, story, "Story");
                            });
                    }
                    break;
                case "folder" when s.Length >= 3 && s[1] == "user" && s[2].Equals(nick, StringComparison.OrdinalIgnoreCase):
                    e = root;
                    foreach (string urlName in s.Skip(3))
                        e = e?.Children.FirstOrDefault(ch => ch.Kind == "Folder" && string.Equals((string)ch.Fields["UrlName"], urlName, StringComparison.OrdinalIgnoreCase));
                    if (e == null) break;
                    var folder = e;
                    switch (a)
                    {
                        case null: return Stored(c, "Folder", e, folder != root);
                        case "folders": return List(c, UriOf(e, "Folder") + "!folders", "Folder", e.Children.Where(ch => ch.Kind == "Folder"), "Folder", v => CreateIn(c, folder, "Folder", v));
                        case "albums": return List(c, UriOf(e, "Folder") + "!albums", "Album", e.Children.Where(ch => ch.Kind == "Album"), "Album", v => CreateIn(c, folder, "Album", v));
                        case "pages": return List(c, UriOf(e, "Folder") + "!pages", "Page", e.Children.Where(ch => ch.Kind == "Page"), "Page", v => CreateIn(c, folder, "Page", v));
                    }
                    break;
                case "album" when (e = Find("Album", s.ElementAtOrDefault(1))) != null:
                    if (s.Length == 2 && a == null) return Stored(c, "Album", e, true);
                    if (s.Length == 2 && a == "images") return List(c, UriOf(e, "Album") + "!images", "AlbumImage", e.Children, null, null);
                    var albumImage = s.Length == 4 && s[2] == "image" && a == null ? FindImage(s[3]) : null;
                    if (albumImage != null && albumImage.Parent == e) return Stored(c, "AlbumImage", albumImage, true);
                    break;
                case "image" when s.Length == 2 && a == null && (e = FindImage(s[1])) != null:
                    return Stored(c, "Image", e, true);
                case "node" when s.Length == 2 && nodes.TryGetValue(s[1], out e):
                    if (a == null) return Stored(c, "Node", e, e != root);
                    if (a == "children") return List(c, UriOf(e, "Node") + "!children", "Node", e.Children.Where(ch => ch.NodeId != null), null, null);
                    break;
                case "page" when (e = Find("Page", s.ElementAtOrDefault(1))) != null:
                    var page = e;
                    if (s.Length == 2 && a == null) return Stored(c, "Page", e, true);
                    if (s.Length == 2 && a == "assets")
                        return List(c, UriOf(e, "Page") + "!assets", "Asset", e.Children, "Asset", v =>
                        {
                            var image = ImageFromUri((string)v["ImageUri"]);
                            if (image == null) return Reply.Error(400, "Bad Request: ImageUri names no image.");
                            var added = Add(new Entity { Kind = "Asset", Parent = page, Image = image });
                            page.Children.Add(added);
                            page.Modified = DateTime.UtcNow;
                            return Created(c, added, "Asset");
                        });
                    var asset = s.Length == 4 && s[2] == "asset" && a == null ? page.Children.FirstOrDefault(ch => ch.Key == s[3]) : null;
                    if (asset != null) return Stored(c, "Asset", asset, true);
                    break;
                case "story" when s.Length == 2 && a == null && (e = Find("Story", s[1])) != null:
                    return Stored(c, "Story", e, true);
            }
            return Reply.Error(404, "Not Found: " + c.Path);
        }

        // GET, PATCH, DELETE and OPTIONS of a stored entity seen as the given type.
        private Reply Stored(Call c, string type, Entity e, bool deletable)
        {
            string uri = UriOf(e, type);
            return One(c, type, uri, () =>
            {
                var data = Render(e, type, c.ShortUris);
                if (c.Method == "GET" && (type == "Image" || type == "AlbumImage") && e.ProcessingFetches > 0) e.ProcessingFetches--;
                return data;
            }, v => Update(e, v), deletable ? () => Delete(e) : (Action)null);
        }

        private Reply One(Call c, string type, string uri, Func<JsonObject> render, Func<JsonObject, Reply> update, Action delete)
        {
            Func<string, bool> allowed = m => m != "DELETE" || delete != null;
            if (!schema.Allows(type, c.Method) || !allowed(c.Method) || (c.Method == "PATCH" && update == null))
                return Reply.Error(405, "Method Not Allowed: " + c.Method + " " + uri);
            var options = schema.OptionsFor(type, allowed);
            switch (c.Method)
            {
                case "OPTIONS":
                    return Reply.Json(200, Envelope(c, uri, type, "Object", null, options, null, 200, "Ok"));
                case "DELETE":
                    delete();
                    return Reply.Json(200, Envelope(c, uri, null, null, null, null, null, 200, "Ok"));
                case "PATCH":
                    if (c.BodyError != null) return Reply.Error(400, "Bad Request: " + c.BodyError);
                    string refused = schema.Check(type, c.Body, false, out var values);
                    if (refused != null) return Reply.Error(400, "Bad Request: " + refused);
                    var failed = update(values);
                    if (failed != null) return failed;
                    break;
            }
            return Reply.Json(200, Envelope(c, uri, type, "Object", render(), options, null, 200, "Ok"));
        }

        // GET (paged with start/count) and OPTIONS of a list; POST creates an object of createdType.
        private Reply List(Call c, string uri, string locator, IEnumerable<Entity> entities, string createdType, Func<JsonObject, Reply> create)
        {
            var options = schema.ListOptions(create == null ? null : createdType);
            if (c.Method == "POST" && create != null)
            {
                if (c.BodyError != null) return Reply.Error(400, "Bad Request: " + c.BodyError);
                string refused = schema.Check(createdType, c.Body, true, out var values);
                return refused != null ? Reply.Error(400, "Bad Request: " + refused) : create(values);
            }
            if (c.Method == "OPTIONS") return Reply.Json(200, Envelope(c, uri, locator, "Objects", null, options, null, 200, "Ok"));
            if (c.Method != "GET") return Reply.Error(405, "Method Not Allowed: " + c.Method + " " + uri);

            string Get(string name) => c.Query.LastOrDefault(p => p.Key == name).Value;
            int start = 1, count = this.options.PageSize;
            if ((Get("start") != null && !int.TryParse(Get("start"), out start)) || start < 1)
                return Reply.Error(400, "Bad Request: start must be a number from 1.");
            if ((Get("count") != null && !int.TryParse(Get("count"), out count)) || count < 1)
                return Reply.Error(400, "Bad Request: count must be a number from 1.");
            var all = entities.ToList();
            var page = all.Skip(start - 1).Take(count).Select(e => Render(e, locator, c.ShortUris));
            string At(int first) => uri + "?start=" + first + "&count=" + count;
            var pages = new JsonObject
            {
                ["Total"] = all.Count,
                ["Start"] = start,
                ["Count"] = Math.Max(0, Math.Min(count, all.Count - start + 1)),
                ["RequestedCount"] = count,
                ["FirstPage"] = At(1),
                ["LastPage"] = At(all.Count == 0 ? 1 : (all.Count - 1) / count * count + 1)
            };
            if ((start - 1) % count != 0) pages["Misaligned"] = true;
            if (start > 1) pages["PrevPage"] = At(Math.Max(1, start - count));
            if (start - 1 + count < all.Count) pages["NextPage"] = At(start + count);
            return Reply.Json(200, Envelope(c, uri, locator, "Objects", new JsonArray(page.ToArray()), options, pages, 200, "Ok"));
        }

        private JsonObject Envelope(Call c, string uri, string locator, string locatorType, JsonNode data, JsonObject options, JsonObject pages, int code, string message)
        {
            var response = new JsonObject { ["Uri"] = uri };
            if (locator != null)
            {
                response["Locator"] = locator;
                response["LocatorType"] = locatorType;
            }
            if (data != null) response[locator] = data;
            if (pages != null) response["Pages"] = pages;
            var body = new JsonObject { ["Request"] = new JsonObject { ["Version"] = "v2", ["Method"] = c.Method, ["Uri"] = c.RawUrl } };
            if (options != null) body["Options"] = options;
            body["Response"] = response;
            body["Code"] = code;
            body["Message"] = message;
            return body;
        }

        private Reply Created(Call c, Entity e, string type) =>
            Reply.Json(201, Envelope(c, UriOf(e, type), type, "Object", Render(e, type, c.ShortUris), schema.OptionsFor(type, m => true), null, 201, "Created"));

        private Reply Bio(Call c)
        {
            string uri = UserUri + "!bioimage";
            if (c.Method == "POST" && schema.Allows("BioImage", "POST"))
            {
                if (c.BodyError != null) return Reply.Error(400, "Bad Request: " + c.BodyError);
                string refused = schema.Check("BioImage", c.Body, true, out var values);
                if (refused != null) return Reply.Error(400, "Bad Request: " + refused);
                var image = ImageFromUri((string)values["ImageUri"]);
                if (image == null) return Reply.Error(400, "Bad Request: ImageUri names no image.");
                bioImage = image;
            }
            else if (bioImage == null)
                return Reply.Error(404, "Not Found: " + nick + " has no bio image.");
            return One(c, "BioImage", uri, () => Render(bioImage, "BioImage", c.ShortUris), null, () => bioImage = null);
        }

        // A new folder, album or page in a folder, with its node under the folder's node.
        private Reply CreateIn(Call c, Entity folder, string kind, JsonObject values)
        {
            if (kind != "Folder")
            {
                if (values["Name"] == null && values["Title"] == null) return Reply.Error(400, "Bad Request: Name or Title is required.");
                values["Name"] ??= values["Title"]?.DeepClone();
                if (kind == "Album") values["Title"] ??= values["Name"].DeepClone();
            }
            string urlName = (string)values["UrlName"];
            if (urlName != null && Taken(folder, urlName, null))
                return Reply.Error(409, "Conflict: UrlName " + urlName + " is already used in this folder.");
            if (urlName == null)
            {
                string slug = Slug((string)values["Name"], kind);
                urlName = slug;
                for (int n = 2; Taken(folder, urlName, null); n++) urlName = slug + "-" + n;
                values["UrlName"] = urlName;
            }
            if (kind == "Album") values["NiceName"] ??= urlName;
            var e = Add(new Entity { Kind = kind, Parent = folder, NodeId = NewKey(10) });
            Set(e.Fields, values);
            folder.Children.Add(e);
            folder.Modified = DateTime.UtcNow;
            return Created(c, e, kind);
        }

        private Reply Update(Entity e, JsonObject values)
        {
            string urlName = (string)values["UrlName"];
            if (urlName != null && e == root) return Reply.Error(400, "Bad Request: the root folder's UrlName cannot change.");
            if (urlName != null && Taken(e.Parent, urlName, e))
                return Reply.Error(409, "Conflict: UrlName " + urlName + " is already used in this folder.");
            Set(e.Fields, values);
            e.Modified = DateTime.UtcNow;
            return null;
        }

        // Stores checked values (null removes a field), keeping Keywords and KeywordsArray in step.
        private static void Set(JsonObject fields, JsonObject values)
        {
            foreach (var v in values)
                if (v.Value == null) fields.Remove(v.Key);
                else fields[v.Key] = v.Value.DeepClone();
            if (values.ContainsKey("Keywords") && !values.ContainsKey("KeywordsArray"))
            {
                if (fields["Keywords"] == null) fields.Remove("KeywordsArray");
                else fields["KeywordsArray"] = new JsonArray(SplitKeywords((string)fields["Keywords"]).Select(k => (JsonNode)k).ToArray());
            }
            if (values.ContainsKey("KeywordsArray") && !values.ContainsKey("Keywords"))
            {
                if (fields["KeywordsArray"] is JsonArray array) fields["Keywords"] = string.Join("; ", array.Select(k => (string)k));
                else fields.Remove("Keywords");
            }
        }

        private static IEnumerable<string> SplitKeywords(string keywords) =>
            (keywords ?? "").Split(';', ',').Select(k => k.Trim()).Where(k => k.Length > 0);

        private void Delete(Entity e)
        {
            foreach (var child in e.Children.ToList()) Delete(child);
            e.Parent?.Children.Remove(e);
            if (e.Parent != null) e.Parent.Modified = DateTime.UtcNow;
            items.Remove(e.Kind + "/" + e.Key);
            if (e.NodeId != null) nodes.Remove(e.NodeId);
            stories.Remove(e);
            if (bioImage == e) bioImage = null;
            foreach (var asset in items.Values.Where(i => i.Image == e).ToList()) Delete(asset);
        }

        private bool Taken(Entity folder, string urlName, Entity self) =>
            folder != null && folder.Children.Any(ch => ch != self && ch.NodeId != null && string.Equals((string)ch.Fields["UrlName"], urlName, StringComparison.OrdinalIgnoreCase));

        private static string Slug(string name, string fallback)
        {
            var chars = new List<char>();
            foreach (char ch in name ?? "")
                if (ch < 128 && char.IsLetterOrDigit(ch)) chars.Add(ch);
                else if (chars.Count > 0 && chars[chars.Count - 1] != '-') chars.Add('-');
            string slug = new string(chars.Take(60).ToArray()).Trim('-');
            return slug.Length == 0 ? fallback : slug;
        }

        private Entity Add(Entity e)
        {
            e.Key = NewKey(e.Kind == "Folder" ? 10 : 7);
            items[e.Kind + "/" + e.Key] = e;
            if (e.NodeId != null) nodes[e.NodeId] = e;
            return e;
        }

        private string NewKey(int length)
        {
            string key;
            do key = RandomNumberGenerator.GetString(KeyAlphabet, length);
            while (items.Keys.Any(k => k.EndsWith("/" + key, StringComparison.Ordinal)) || nodes.ContainsKey(key));
            return key;
        }

        private Entity Find(string kind, string key) => key != null && items.TryGetValue(kind + "/" + key, out var e) ? e : null;

        // An image key as its URIs carry it, "KEY-0" (or the bare key).
        private Entity FindImage(string key) => Find("Image", Regex.Replace(key ?? "", "-[0-9]+$", ""));

        private static string PathOf(string uri)
        {
            if (uri == null) return null;
            if (uri.Contains("://")) return Uri.TryCreate(uri, UriKind.Absolute, out var u) ? u.AbsolutePath : null;
            int q = uri.IndexOf('?');
            return q < 0 ? uri : uri.Substring(0, q);
        }

        private Entity ImageFromUri(string uri)
        {
            var m = Regex.Match(PathOf(uri) ?? "", "^/api/v2/(?:album/[^/!]+/)?image/([^/!]+)$");
            return m.Success ? FindImage(m.Groups[1].Value) : null;
        }

        private Entity AlbumFromUri(string uri)
        {
            var m = Regex.Match(PathOf(uri) ?? "", "^/api/v2/album/([^/!]+)$");
            return m.Success ? Find("Album", m.Groups[1].Value) : null;
        }

        private string UriOf(Entity e, string type)
        {
            switch (type)
            {
                case "Folder": return "/api/v2/folder/user/" + nick + FolderPath(e);
                case "AlbumImage": return "/api/v2/album/" + e.Parent.Key + "/image/" + e.Key + "-0";
                case "Image": return "/api/v2/image/" + e.Key + "-0";
                case "BioImage": return UserUri + "!bioimage";
                case "Asset": return "/api/v2/page/" + e.Parent.Key + "/asset/" + e.Key;
                case "Node": return "/api/v2/node/" + e.NodeId;
                default: return "/api/v2/" + type.ToLowerInvariant() + "/" + e.Key;
            }
        }

        private string FolderPath(Entity e) => e == null || e == root ? "" : FolderPath(e.Parent) + "/" + (string)e.Fields["UrlName"];

        private static string Iso(DateTime t) => t.ToString("yyyy-MM-dd'T'HH:mm:ss'+00:00'", CultureInfo.InvariantCulture);

        private JsonObject Render(Entity e, string type, bool shortUris)
        {
            var o = type == "Node" ? new JsonObject() : e.Fields.DeepClone().AsObject();
            var uris = new JsonObject();
            void Link(string name, string uri, string locator, bool many) => uris[name] = shortUris ? (JsonNode)uri
                : new JsonObject { ["Uri"] = uri, ["Locator"] = locator, ["LocatorType"] = many ? "Objects" : "Object" };
            string self = UriOf(e, type);
            switch (type)
            {
                case "Folder":
                case "Album":
                case "Page":
                    if (type != "Folder") o[type + "Key"] = e.Key;
                    o["UrlPath"] = e == root ? "/" : FolderPath(e);
                    o["NodeID"] = e.NodeId;
                    if (type == "Album")
                    {
                        o["ImageCount"] = e.Children.Count;
                        o["LastUpdated"] = Iso(e.Modified);
                    }
                    if (type == "Folder")
                    {
                        Link("Folders", self + "!folders", "Folder", true);
                        Link("FolderAlbums", self + "!albums", "Album", true);
                        Link("FolderPages", self + "!pages", "Page", true);
                    }
                    if (type == "Album") Link("AlbumImages", self + "!images", "AlbumImage", true);
                    if (type == "Page") Link("PageAssets", self + "!assets", "Asset", true);
                    if (e.Parent != null) Link(type == "Folder" ? "ParentFolder" : "Folder", UriOf(e.Parent, "Folder"), "Folder", false);
                    Link("Node", UriOf(e, "Node"), "Node", false);
                    Link("User", UserUri, "User", false);
                    break;
                case "Image":
                case "AlbumImage":
                case "BioImage":
                    o["ImageKey"] = e.Key;
                    o["Processing"] = e.ProcessingFetches > 0;
                    o["DateTimeUploaded"] = Iso(e.Added);
                    o["LastUpdated"] = Iso(e.Modified);
                    if (type == "AlbumImage") o["AlbumKey"] = e.Parent.Key;
                    if (type != "Image") Link("Image", UriOf(e, "Image"), "Image", false);
                    if (type != "BioImage") Link(type == "Image" ? "ImageAlbum" : "Album", UriOf(e.Parent, "Album"), "Album", false);
                    if (type == "BioImage") Link("User", UserUri, "User", false);
                    break;
                case "Node":
                    o["NodeID"] = e.NodeId;
                    o["Type"] = e.Kind;
                    foreach (string field in new[] { "Name", "UrlName", "Description", "Privacy" })
                        if (e.Fields[field] != null) o[field] = e.Fields[field].DeepClone();
                    o["UrlPath"] = e == root ? "/" : FolderPath(e);
                    o["HasChildren"] = e.Children.Any(ch => ch.NodeId != null);
                    Link("ChildNodes", self + "!children", "Node", true);
                    if (e.Parent != null) Link("ParentNode", UriOf(e.Parent, "Node"), "Node", false);
                    Link(e.Kind, UriOf(e, e.Kind), e.Kind, false);
                    Link("User", UserUri, "User", false);
                    break;
                case "Story":
                    o["StoryKey"] = e.Key;
                    Link("User", UserUri, "User", false);
                    break;
                case "Asset":
                    o["AssetKey"] = e.Key;
                    o["AssetType"] = "Image";
                    // An asset always carries its image in full: Uris.Image.Image.
                    uris["Image"] = new JsonObject
                    {
                        ["Uri"] = UriOf(e.Image, "Image"),
                        ["Locator"] = "Image",
                        ["LocatorType"] = "Object",
                        ["Image"] = Render(e.Image, "Image", shortUris)
                    };
                    Link("Page", UriOf(e.Parent, "Page"), "Page", false);
                    break;
            }
            if (type != "Image" && type != "AlbumImage" && type != "BioImage")
            {
                o["DateAdded"] = Iso(e.Added);
                o["DateModified"] = Iso(e.Modified);
            }
            o["Uri"] = self;
            o["Uris"] = uris;
            return o;
        }

        private JsonObject RenderUser(bool shortUris)
        {
            var o = user.DeepClone().AsObject();
            o["Uri"] = UserUri;
            o["Uris"] = Links(shortUris, ("Node", UriOf(root, "Node"), "Node", false), ("Folder", UriOf(root, "Folder"), "Folder", false),
                ("UserProfile", UserUri + "!profile", "UserProfile", false), ("BioImage", UserUri + "!bioimage", "BioImage", false),
                ("UserStories", UserUri + "!stories", "Story", true));
            return o;
        }

        private JsonObject RenderProfile(bool shortUris)
        {
            var o = profile.DeepClone().AsObject();
            o["Uri"] = UserUri + "!profile";
            o["Uris"] = Links(shortUris, ("User", UserUri, "User", false), ("BioImage", UserUri + "!bioimage", "BioImage", false));
            return o;
        }

        private static JsonObject Links(bool shortUris, params (string Name, string Uri, string Locator, bool Many)[] links)
        {
            var uris = new JsonObject();
            foreach (var l in links)
                uris[l.Name] = shortUris ? (JsonNode)l.Uri
                    : new JsonObject { ["Uri"] = l.Uri, ["Locator"] = l.Locator, ["LocatorType"] = l.Many ? "Objects" : "Object" };
            return uris;
        }

        // POST /upload: the file as the body, what describes it in headers; answered in the upload's
        // own form ("stat", "method", "code", "message", "Image"), a refusal still with status 200.
        public Reply Upload(Func<string, string> header, string contentType, byte[] body)
        {
            Reply Fail(int code, string message) => Reply.Json(200, new JsonObject
            {
                ["stat"] = "fail", ["method"] = "calvolio.images.upload", ["code"] = code, ["message"] = message
            });
            string Header(string name) => header(name) == null ? null : Uri.UnescapeDataString(header(name));

            string version = header("X-Smug-Version"), responseType = header("X-Smug-ResponseType");
            if (version != null && version != "v2") return Fail(9, "Unsupported X-Smug-Version: " + version + ".");
            if (responseType != null && !responseType.Equals("JSON", StringComparison.OrdinalIgnoreCase))
                return Fail(9, "Unsupported X-Smug-ResponseType: " + responseType + "; only JSON is answered.");
            if (body.Length == 0) return Fail(6, "Empty file.");
            byte[] digest = MD5.HashData(body);
            string md5 = Convert.ToHexString(digest).ToLowerInvariant(), givenMd5 = header("Content-MD5");
            if (givenMd5 != null && !givenMd5.Equals(md5, StringComparison.OrdinalIgnoreCase) && givenMd5 != Convert.ToBase64String(digest))
                return Fail(5, "Content-MD5 " + givenMd5 + " does not match the uploaded data (" + md5 + ").");
            string format = Sniff(body, out int width, out int height);
            if (format == null && contentType != null && (contentType.StartsWith("image/") || contentType.StartsWith("video/")))
                format = contentType.Substring(6).Split(';')[0].ToUpperInvariant();
            if (format == null) return Fail(7, "Unsupported file type" + (contentType == null ? "." : ": " + contentType + "."));

            Entity replaced = null, album = null;
            string imageUri = header("X-Smug-ImageUri"), albumUri = header("X-Smug-AlbumUri");
            if (imageUri != null && (replaced = ImageFromUri(imageUri)) == null) return Fail(8, "X-Smug-ImageUri names no image: " + imageUri);
            if (imageUri == null && (album = AlbumFromUri(albumUri)) == null)
                return Fail(4, albumUri == null ? "X-Smug-AlbumUri is missing." : "X-Smug-AlbumUri names no album: " + albumUri);

            var fields = new JsonObject();
            foreach (string name in new[] { "Title", "Caption", "Keywords", "Latitude", "Longitude" })
                if (Header("X-Smug-" + name) != null) fields[name] = Header("X-Smug-" + name);
            if (Header("X-Smug-Hidden") != null)
                fields["Hidden"] = bool.TryParse(Header("X-Smug-Hidden"), out bool hidden) ? JsonValue.Create(hidden) : (JsonNode)Header("X-Smug-Hidden");
            if (Header("X-Smug-Altitude") != null)
                fields["Altitude"] = long.TryParse(Header("X-Smug-Altitude"), out long altitude) ? JsonValue.Create(altitude) : (JsonNode)Header("X-Smug-Altitude");
            string refused = schema.Check("Image", fields, false, out var values);
            if (refused != null) return Fail(10, refused);

            var e = replaced ?? Add(new Entity { Kind = "Image", Parent = album });
            Set(e.Fields, values);
            e.Fields["FileName"] = Header("X-Smug-FileName") ?? (string)e.Fields["FileName"] ?? e.Key + "." + format.ToLowerInvariant();
            e.Fields["Format"] = format;
            e.Fields["ArchivedMD5"] = md5;
            e.Fields["ArchivedSize"] = body.Length;
            if (width > 0)
            {
                e.Fields["OriginalWidth"] = width;
                e.Fields["OriginalHeight"] = height;
            }
            e.Data = body;
            e.ProcessingFetches = 1;
            e.Modified = DateTime.UtcNow;
            if (album != null) album.Children.Add(e);
            e.Parent.Modified = DateTime.UtcNow;
            return Reply.Json(200, new JsonObject
            {
                ["stat"] = "ok",
                ["method"] = "calvolio.images.upload",
                ["Image"] = new JsonObject
                {
                    ["StatusImageReplaceUri"] = replaced == null ? "" : UriOf(e, "Image"),
                    ["ImageUri"] = UriOf(e, "Image"),
                    ["AlbumImageUri"] = UriOf(e, "AlbumImage")
                }
            });
        }

        // The image format from the file's first bytes, with its size where the header gives it.
        private static string Sniff(byte[] b, out int width, out int height)
        {
            width = height = 0;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19];
                height = b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23];
                return "PNG";
            }
            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F' && b[3] == '8')
            {
                width = b[6] | b[7] << 8;
                height = b[8] | b[9] << 8;
                return "GIF";
            }
            return b.Length >= 3 && b[0] == 0xFF && b[1] == 0xD8 && b[2] == 0xFF ? "JPG" : null;
        }
    }
}
