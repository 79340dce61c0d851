/*
 * Builds the plain text that a request signature is computed over, from a request payload and
 * selected request headers. Both public entry points turn their payload into a JObject, either by
 * serializing an object or by parsing JSON text. BuildSignatureContent then merges qualifying
 * headers into it, flattens nesting into slash-separated paths, sorts the paths and joins only the
 * values with '#'. Headers named by a key of the app-key map are skipped. The authorization header
 * becomes "access_token", and a fixed set of header names is copied unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using ValdaLor.Code;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.OpenSsl;
using System.Runtime.Remoting.Lifetime;
using Ionic.Zip;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;

namespace ValdaLor.OfflineExpService
{
    /// <summary>
    ///     负责 API 请求签名流程的内部工具类。
    /// </summary>
    internal class SignatureHelper
    {
        ///<summary>
        /// 创建签名助手实例。
        /// param name="appKeyConfig">应用标识与密钥的映射表。</param>
        /// param name="authorizationHeaderName">Authorization 请求头的名称。</param>
        public SignatureHelper(Dictionary<string, string> appKeyConfig, string authorizationHeaderName = "Authorization")
        {
            // Both references are stored as given with no null check; the map's keys are read on
            // every header merge, so it must be non-null whenever headers are passed.
            _AppKeyConfig = appKeyConfig;
            _AuthorizationHeaderName = authorizationHeaderName;
        }

        /// <summary>
        ///     使用提供的载荷和头部生成签名字符串。
        /// <param name="headersPayload">请求头部载荷。</param>
        /// <param name="jsonPayload">JSON 载荷。</param>
        /// <returns>待加密的签名原文；当无有效数据时返回 null。</returns>
        public string GetSignatureContent<TPayload>(TPayload jsonPayload, Dictionary<string, string> headersPayload)
        {
            // A null payload with headers still yields text built from the headers alone, and a
            // payload with null headers skips merging.
            if (null == jsonPayload && null == headersPayload)
            {
                return null;
            }

            JObject headerPayloadDictionary = GetParamtersAsJObject(jsonPayload)
                ?? new JObject();

            return BuildSignatureContent(headersPayload, headerPayloadDictionary);
        }

        /// <summary>
        ///     将请求载荷和头部信息合并并组织为签名原文。
        /// <param name="jsonPayload">请求载荷。</param>
        /// <param name="headersPayload">请求头中需要参与签名的键值列表。</param>
        /// <returns>用于签名的拼接字符串。</returns>
        public string GetSignatureContentFromJson(string jsonPayload, Dictionary<string, string> headersPayload)
        {
            // Unlike GetSignatureContent, headers are never signed when the JSON text is empty or
            // whitespace.
            if (string.IsNullOrWhiteSpace(jsonPayload))
            {
                return null;
            }

            // Deserialization throws if the text is not a JSON object, for example a top-level
            // array. Date-like strings are kept as written.
            JObject headerPayloadDictionary = JsonConvert.DeserializeObject<JObject>(jsonPayload,
                new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) ?? new JObject();

            return BuildSignatureContent(headersPayload, headerPayloadDictionary);
        }
        /// 组装最终的签名原文。
        private string BuildSignatureContent(Dictionary<string, string> headersPayload, JObject jsonPayload)
        {
            // Headers are added into the same object before flattening, so they are sorted
            // together with the payload fields.
            if (null != headersPayload)
            {
                MergeHeaders(headersPayload, jsonPayload);
            }

            JObject flattenJObj = new JObject();
            Flatten(null, jsonPayload, flattenJObj);

            StringBuilder stringBuilder = new StringBuilder();
            // Sort uses the default culture-aware string comparer, not ordinal comparison, so the
            // order can depend on the current culture.
            List<string> flatKeys = flattenJObj.Properties().Select(p => p.Name).ToList();
            flatKeys.Sort();

            // Only values are written; keys just decide the order. Example: {"b":"x#y","a":true}
            // flattens to a="true", b="x#y" and yields true#x\#y.
            foreach (var key in flatKeys)
            {
                var value = flattenJObj[key];
                // JSON nulls, empty strings and non-JValue entries all become the literal null, so
                // they sign identically.
                if (value is JValue jv && !string.IsNullOrEmpty(jv.ToString(null, CultureInfo.InvariantCulture)))
                {
                    var newKey = jv.ToString(null, CultureInfo.InvariantCulture);
                    //对 # 要进行转义处理
                    newKey = string.IsNullOrEmpty(newKey) ? "" : newKey.Replace("#", "\\#");
                    stringBuilder.Append(newKey).Append('#');
                }
                else
                {
                    stringBuilder.Append("null#");
                }
            }

            // With no keys at all the result is an empty string, not null.
            if (stringBuilder.Length == 0)
            {
                return stringBuilder.ToString();
            }

            // Drops the trailing '#' left by the last value.
            return stringBuilder.Remove(stringBuilder.Length - 1, 1).ToString();
        }

        private void MergeHeaders(Dictionary<string, string> headersPayload, JObject jsonPayload)
        {
            //遍历键值对
            foreach (var headerKV in headersPayload.Where(IsNotAppKey).ToDictionary(x => x.Key, x => x.Value))
            {
                // Names compare case-sensitively. Only values longer than seven characters
                // qualify, and the first seven are cut, so "abcdefgXYZ" gives "XYZ"; a shorter
                // value is dropped unless the configured name is also in _ParamsInHeaderSet.
                if (headerKV.Key.Equals(_AuthorizationHeaderName) && null != headerKV.Value && headerKV.Value.Length > 0x07)
                {
                    // JObject.Add throws if the payload already has this property; the same holds
                    // for the Add below.
                    jsonPayload.Add("access_token", headerKV.Value.Substring(7));
                }
                else if (_ParamsInHeaderSet.Contains(headerKV.Key))
                {
                    jsonPayload.Add(headerKV.Key, headerKV.Value);
                }
            }
        }
        /// <summary>
        /// 将任意对象转换为 JObject。
        /// <param name="rawData">需要转换的对象。</param>
        /// <returns>转换后的 JObject；输入为 null 时返回 null。</returns>
        private static JObject GetParamtersAsJObject(object rawData)
        {
            if (null == rawData)
            {
                return null;
            }

            // Handled first because FromObject on a sequence produces a JArray, which
            // JObject.FromObject rejects with an exception.
            if (rawData is IEnumerable<object>)
            {
                return JObject.FromObject(new PacketsCollectionWrapper((IEnumerable<object>)rawData));
            }

            return JObject.FromObject(rawData);
        }

        /// <summary>
        /// 合并前缀与键名形成带斜杠的扁平化路径。
        /// param name="perfix">当前层级的前缀。</param>
        /// param name="subPerfix">子层级的键名。</param>
        /// <returns>拼接后的路径字符串。</returns>
        private static string CombinePath(string perfix, string subPerfix)
        {
            // A missing or whitespace prefix means top level, so top-level keys get no leading
            // slash.
            if (string.IsNullOrWhiteSpace(perfix))
            {
                return subPerfix;
            }
            return $"{perfix}/{subPerfix}";
        }

        /// <summary>
        /// 递归扁平化嵌套 JSON，将层级编码为以斜杠分隔的键。
        /// param name="perfix">当前层级的路径前缀。</param>
        /// param name="jToken">当前层级的 JSON 节点。</param>
        /// param name="flattenJObj">用于存储扁平化结果的 JObject。</param>
        private static void Flatten(string perfix, object jToken, JObject flattenJObj)
        {
            switch (jToken)
            {
                case JArray array:
                    // Element paths append "[" and the index with no closing bracket: {"a":[5,6]}
                    // gives "a/[0"=5 and "a/[1"=6. Empty arrays and objects add no key and vanish
                    // from the signature.
                    foreach (var (e, i) in array.Select((x, i) => (x, i)))
                    {
                        Flatten(CombinePath(perfix, "[" + i), e, flattenJObj);
                    }
                    break;
                case JObject obj:
                    // {"a":{"b":1}} gives "a/b"; a literal top-level key "a/b" would collide, and
                    // Add throws on the duplicate.
                    foreach (var property in obj)
                    {
                        Flatten(CombinePath(perfix, property.Key), property.Value, flattenJObj);
                    }
                    break;
                case JValue value:
                    // Booleans are stored as the lowercase strings "true" or "false"; other values
                    // are copied as they are.
                    flattenJObj.Add(perfix, (
                        value.Type == JTokenType.Boolean
                            ? JToken.FromObject(value.ToString().ToLowerInvariant())
                            : JToken.FromObject(value)));
                    break;
                default:
                    // Any other token kind is recorded as null and later signed as "null".
                    flattenJObj.Add(perfix, null);
                    break;
            }
        }

        ///<summary>
        /// 当前请求头中需要转换到 JSON 参数中的字段集合。
        /// </summary>
        private static readonly ISet<string> _ParamsInHeaderSet = new HashSet<string> { "appId", "x-cxf-bddev-sign", "x-cxf-bddev-noise", "x-cxf-bddev-timestamp" };
        /// <summary>
        /// 可用于签名的 appId 与密钥映射。
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, string> _AppKeyConfig;
        /// <summary>
        /// 保存 Authorization 头的名称。
        /// </summary>
        private readonly string _AuthorizationHeaderName;

        #region Helper Methods
        /// <summary>
        /// 仅处理不在应用密钥表中的请求头。
        /// param name="kvPair">请求头的键值对。</param>
        /// <returns>不在配置中则返回 true；否则 false。</returns>
        private bool IsNotAppKey(KeyValuePair<string, string> kvPair)
        {
            // Lookup uses the map's own key comparer, so header exclusion follows it.
            return !_AppKeyConfig.ContainsKey(kvPair.Key);
        }
        #endregion
    }
}
