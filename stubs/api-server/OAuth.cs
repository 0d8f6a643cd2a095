// Stand-in for the CalvoLio API server: OAuth 1.0a (RFC 5849) with HMAC-SHA1 -- request token,
// an authorize page that approves at once, access token, and the check of every signed request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CalvoLio.StandIn
{
    /// <summary>What a signature covers: method, base URL, query and form parameters, Authorization.</summary>
    internal sealed class SignedRequest
    {
        public string Method;
        public string BaseUrl;
        public List<KeyValuePair<string, string>> Query;
        public List<KeyValuePair<string, string>> FormBody;
        public string Authorization;
    }

    /// <summary>A token the server issued, with what was approved for it.</summary>
    internal sealed class Grant
    {
        public string Token, Secret, Callback, Verifier, Access, Permissions;
    }

    internal sealed class OAuth
    {
        private const int MaxClockSkewSeconds = 300;
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private static readonly string[] AccessLevels = { "Public", "Full" };
        private static readonly string[] PermissionLevels = { "Read", "Add", "Modify" };

        private readonly ServerOptions options;
        private readonly Dictionary<string, Grant> requestTokens = new Dictionary<string, Grant>();
        private readonly Dictionary<string, Grant> accessTokens = new Dictionary<string, Grant>();

        public OAuth(ServerOptions options)
        {
            this.options = options;
        }

        public Reply RequestToken(SignedRequest r)
        {
            Reply refused = Verify(r, null, new string[0], out var p, out _);
            if (refused != null) return refused;
            // A missing oauth_callback falls back to "oob" here, while OAuth 1.0a has the client
            // send oauth_callback on every temporary-credential request.
            var grant = new Grant { Token = Random(32), Secret = Random(40), Callback = p.GetValueOrDefault("oauth_callback", "oob") };
            requestTokens[grant.Token] = grant;
            return Reply.FormBody(200, Form.Join("oauth_token", grant.Token, "oauth_token_secret", grant.Secret, "oauth_callback_confirmed", "true"));
        }

        // The sign-in stand-in: the user approves the access level and permissions at once.
        public Reply Authorize(List<KeyValuePair<string, string>> query)
        {
            string Get(string name) => query.FirstOrDefault(kv => kv.Key == name).Value;
            string token = Get("oauth_token");
            if (token == null) return Reply.Problem("parameter_absent", "oauth_parameters_absent=oauth_token");
            if (!requestTokens.TryGetValue(token, out var grant)) return Reply.Problem("token_rejected");
            string access = Get("Access") ?? "Public", permissions = Get("Permissions") ?? "Read";
            if (!AccessLevels.Contains(access)) return Reply.Problem("parameter_rejected", "oauth_parameters_rejected=Access");
            if (!PermissionLevels.Contains(permissions)) return Reply.Problem("parameter_rejected", "oauth_parameters_rejected=Permissions");
            grant.Access = access;
            grant.Permissions = permissions;
            grant.Verifier = RandomNumberGenerator.GetString("0123456789", 6);
            // The verifier comes back in this 200 form body and grant.Callback is never read,
            // whereas an OAuth 1.0a server sends the user to the callback with oauth_token and
            // oauth_verifier, or shows the verifier to the user when the callback is "oob".
            return Reply.FormBody(200, Form.Join("oauth_token", token, "oauth_verifier", grant.Verifier, "Access", access, "Permissions", permissions));
        }

        public Reply AccessToken(SignedRequest r)
        {
            Reply refused = Verify(r, requestTokens, new[] { "oauth_verifier" }, out var p, out var request);
            if (refused != null) return refused;
            if (request.Verifier == null || p["oauth_verifier"] != request.Verifier) return Reply.Problem("verifier_invalid");
            requestTokens.Remove(request.Token);
            var grant = new Grant { Token = Random(32), Secret = Random(40), Access = request.Access, Permissions = request.Permissions };
            accessTokens[grant.Token] = grant;
            return Reply.FormBody(200, Form.Join("oauth_token", grant.Token, "oauth_token_secret", grant.Secret));
        }

        // An API request or upload: signed with an access token whose permissions allow the method.
        public Reply VerifyAccess(SignedRequest r, string method)
        {
            Reply refused = Verify(r, accessTokens, new string[0], out _, out var grant);
            if (refused != null) return refused;
            bool allowed = method == "GET" || method == "OPTIONS" || grant.Permissions == "Modify" || (grant.Permissions == "Add" && method == "POST");
            return allowed ? null : Reply.Problem("permission_denied");
        }

        // tokens: where the request's oauth_token must be found (null: no token, e.g. a request token).
        private Reply Verify(SignedRequest r, Dictionary<string, Grant> tokens, string[] required, out Dictionary<string, string> p, out Grant grant)
        {
            grant = null;
            var header = FromHeader(r.Authorization);
            var given = header ?? r.Query.Concat(r.FormBody).Where(kv => kv.Key.StartsWith("oauth_", StringComparison.Ordinal))
                .GroupBy(kv => kv.Key).ToDictionary(g => g.Key, g => g.First().Value);
            p = given;
            // oauth_nonce only has to be present: it is neither stored nor compared with earlier
            // requests, although OAuth 1.0a has servers use the nonce and timestamp to tell
            // whether a request was made before.
            var absent = new[] { "oauth_consumer_key", "oauth_signature_method", "oauth_signature", "oauth_timestamp", "oauth_nonce" }
                .Concat(tokens != null ? new[] { "oauth_token" } : new string[0]).Concat(required).Where(k => !given.ContainsKey(k)).ToList();
            if (absent.Count > 0) return Reply.Problem("parameter_absent", "oauth_parameters_absent=" + Form.Encode(string.Join("&", absent)));
            if (p.TryGetValue("oauth_version", out string version) && version != "1.0") return Reply.Problem("version_rejected", "oauth_acceptable_versions=1.0-1.0");
            if (p["oauth_consumer_key"] != options.ConsumerKey) return Reply.Problem("consumer_key_unknown");
            if (p["oauth_signature_method"] != "HMAC-SHA1") return Reply.Problem("signature_method_rejected");
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if (!long.TryParse(p["oauth_timestamp"], out long timestamp) || Math.Abs(now - timestamp) > MaxClockSkewSeconds)
                return Reply.Problem("timestamp_refused", "oauth_acceptable_timestamps=" + (now - MaxClockSkewSeconds) + "-" + (now + MaxClockSkewSeconds));
            if (tokens != null && !tokens.TryGetValue(p["oauth_token"], out grant)) return Reply.Problem("token_rejected");

            string baseString = BaseString(r, header);
            string key = Form.Encode(options.ConsumerSecret) + "&" + Form.Encode(grant?.Secret ?? "");
            string expected;
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
                expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(baseString)));
            if (!CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(expected), Encoding.UTF8.GetBytes(p["oauth_signature"])))
                return Reply.Problem("signature_invalid", "debug_sbs=" + Form.Encode(baseString));
            return null;
        }

        // RFC 5849 3.4.1: METHOD & base URL & the sorted, encoded query, form and header parameters.
        private static string BaseString(SignedRequest r, Dictionary<string, string> header)
        {
            var all = r.Query.Concat(r.FormBody);
            if (header != null) all = all.Concat(header.Where(kv => kv.Key != "realm"));
            var normalized = all.Where(kv => kv.Key != "oauth_signature")
                .Select(kv => Form.Encode(kv.Key) + "=" + Form.Encode(kv.Value))
                .OrderBy(pair => pair.Substring(0, pair.IndexOf('=')), StringComparer.Ordinal)
                .ThenBy(pair => pair, StringComparer.Ordinal);
            return r.Method + "&" + Form.Encode(r.BaseUrl) + "&" + Form.Encode(string.Join("&", normalized));
        }

        // Authorization: OAuth name="percent-encoded value", ...
        private static Dictionary<string, string> FromHeader(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase)) return null;
            var p = new Dictionary<string, string>();
            foreach (string part in authorization.Substring(6).Split(','))
            {
                int eq = part.IndexOf('=');
                if (eq < 0) continue;
                p[Uri.UnescapeDataString(part.Substring(0, eq).Trim())] = Uri.UnescapeDataString(part.Substring(eq + 1).Trim().Trim('"'));
            }
            return p;
        }

        private static string Random(int length) => RandomNumberGenerator.GetString(Alphabet, length);
    }
}
